// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), a third-party WinForms library
// not served here, written from the project's calls. The enums its palette properties take; each
// "Inherit" member is the unset value, which takes the value from the next state in line.
using System;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum InheritBool { Inherit, True, False }

    public enum LabelStyle { NormalControl }

    [Flags]
    public enum PaletteDrawBorders { Top = 1, Bottom = 2, Left = 4, Right = 8, All = 15, Inherit = 16 }

    public enum PaletteImageStyle { Inherit, CenterMiddle }

    public enum PaletteMode { Global, ProfessionalSystem, Office2007Silver, Custom }

    public enum PaletteRelativeAlign { Inherit, Near, Center }
}
