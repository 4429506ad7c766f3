// Stands in for DevExpress: the enumerations of DevExpress.LookAndFeel that the project uses (values named from its callers).
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin,
    }

}
