/*
 * Four ContentPage subclasses, each empty, adding no content, title or behaviour.
 */
using Xamarin.Forms;

namespace Velrivel.Views.Pages.Generic
{
    public class ChatListPage : ContentPage
    {
    }

    public class ChatPage : ContentPage
    {
    }

    public class ChatSettingsPage : ContentPage
    {
    }

    public class CreateChatPage : ContentPage
    {
    }
}
