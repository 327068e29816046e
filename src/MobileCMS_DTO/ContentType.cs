/*
 * Kinds of section content; Logic.GetSection finds config sections by one.
 */
namespace MobileCMS_DTO
{
    public enum ContentType
    {
        _ZallerexNewsStartPage,
        _ZallerexContentPage
    }
}
