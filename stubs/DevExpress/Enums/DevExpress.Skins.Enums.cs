// Stands in for DevExpress: the enumerations of DevExpress.Skins that the project uses (values named from its callers).
using System;

namespace DevExpress.Skins
{
    public enum SkinProductId
    {
        Common,
        Editors,
        Tile,
        Grid,
        Bars,
    }

}
