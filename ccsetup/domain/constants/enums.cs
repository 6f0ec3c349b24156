/*
 * Enums whose numbers are stored in or matched against conquer.ini values.
 */
namespace ccsetup.domain.constants
{
    public enum House
    {
        /// <summary>
        /// Stored as 0, and NOD as 1, in the Side key.
        /// </summary>
        GDI,
        NOD
    };

    public enum HouseColor
    {
        YELLOW,
        RED,
        CYAN,
        ORANGE,
        GREEN,
        GREY
    };

    public enum StretchFilter
    {
        SCANLINES,
        DUPLICATE,
        INTERPOLATE
    };

    public enum WindowsVersion
    {
        UNKNOWN,
        WIN95,
        WIN98,
        WIN98SE,
        WINME,
        WINNT351,
        WINNT40,
        WIN2000,
        WINXP,
        WINVISTA,
        WIN7,
        WIN8
    };
}
