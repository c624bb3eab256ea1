// Stand-in for DevComponents DotNetBar, written from the project's calls: the enumerations the
// project's forms name, with the members they use.
using System;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { OfficeXP, Office2000, Office2003, VS2005, Office2007, Office2010, Windows7, StyleManagerControlled, Metro }
    public enum eStyle { Office2007Blue, Office2010Blue, Windows7Blue, Metro }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eHotTrackingStyle { Default, None, Color, Image }
    public enum eBorderType { None, SingleLine, DoubleLine, Etched, Raised, Sunken, Bump }
    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarCaptionBackground, BarCaptionBackground2, BarDockedBorder,
        BarDockedText, BarStripeColor, ItemPressedBackground, ItemText, MenuText, PanelBackground,
        PanelBackground2, PanelBorder, PanelText, TabItemText
    }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, Double, Etched }
    public enum eButtonColor { Blue, BlueWithBackground, Flat, Orange, OrangeWithBackground }
    public enum eImagePosition { Left, Right, Top, Bottom }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eHorizontalItemsAlignment { Left, Center, Right }
    public enum eItemAlignment { Near, Center, Far }
    public enum eBackgroundImagePosition { Stretch, Center, Tile, TopLeft }
    public enum eStyleBackgroundImage { Stretch, Center, Tile, TopLeft }
    public enum eShortcut { None, F1, F2, Del, Ins, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, AltDown }
    public enum eOrientation { Horizontal, Vertical }
    public enum eProgressItemType { None, Standard, Marquee }
    public enum ePersonalizedMenus { Disabled, DisplayOnHover, SingleClick }
    public enum ePopupAnimation { None, Slide }
    public enum eWizardButtonState { Auto, True, False }
    public enum eWizardStyle { Default, Office2007 }
    public enum eTooltipColor { System, Gray, Blue }
    public enum eTabLayoutType { FitContainer, FixedWithNavigationBox }
    public enum eTabCloseButtonPosition { Left, Right }
    public enum eTabStripStyle { VS2008Dock, Metro }
    public enum eCircularProgressType { Line, Dot }
    public enum eCheckBoxPosition { Left, Right }
    public enum eWatermarkBehavior { HideOnFocus, HideNonEmpty }
    public enum eSliderLabelPosition { Left, Right }
    public enum eLayoutType { Toolbar, DockContainer }
    public enum eDockSide { None, Left, Right, Top, Bottom, Document }
    public enum eBallonStyle { Balloon, Alert, Office2007Alert }
    public enum eAlertAnimation { None, BottomToTop, TopToBottom }
}
