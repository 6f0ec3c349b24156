/*
 * Names five spellings for boolean values, numbered 0 to 4.
 */
using System.Windows.Forms;
using ccsetup.domain.constants; 

namespace ccsetup.persistence.ini
{
    public enum BooleanMode
    {
        ONEZERO,
        YESNO,
        TRUEFALSE,
        ENABLEDDISABLED,
        AYENAY
    };
}
