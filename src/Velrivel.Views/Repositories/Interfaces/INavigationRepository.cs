/*
 * Contract that NavigationRepository implements and AppStart resolves through DependencyService.
 */
using System.Threading.Tasks;

namespace Velrivel.Views.Repositories.Interfaces
{
    public interface INavigationRepository
    {
        Task DoDeeplinkLogic();
    }
}
