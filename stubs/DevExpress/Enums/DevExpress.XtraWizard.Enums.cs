// Stands in for DevExpress: the enumerations of DevExpress.XtraWizard that the project uses (values named from its callers).
using System;

namespace DevExpress.XtraWizard
{
    public enum Direction
    {
        Forward,
        Backward,
    }

    public enum WizardStyle
    {
        WizardAero,
    }

}
