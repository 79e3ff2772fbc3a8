/*
 * Lists three application kinds, named by the short codes NH, NC and LTCF.
 */
namespace HALT.GUI
{
    public enum ApplicationType
    {
        NH,
        NC,
        LTCF
    }
}
