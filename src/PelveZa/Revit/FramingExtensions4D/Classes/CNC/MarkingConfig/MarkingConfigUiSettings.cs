/*
 * Two plain settings classes describe which parts of a marking configuration UI are included and
 * which controls each tab shows. MarkingConfigUISettings holds on/off flags for tabs and nodes,
 * plus one MarkingTabUISettings per MarkingUiCategory, and nothing here reads or applies them.
 */
using System.Collections.Generic;
using System.Windows;

namespace PelveZa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

public class MarkingConfigUISettings
{
    /// <summary>
    /// Starts empty, so a category has settings only after an entry is added for it; the Dictionary
    /// indexer throws KeyNotFoundException for a missing category, and Add throws on a duplicate
    /// one.
    /// </summary>
    public Dictionary<MarkingUiCategory, MarkingTabUISettings> TabsUiSettings = [];

    public bool AddCommonSettingsTab { get; set; } = true;
    public bool AddDetailsNode { get; set; } = true;
    /// <summary>
    /// The frame naming, material, member type name and member type id name flags default to off,
    /// while every other flag defaults to on.
    /// </summary>
    public bool AddFrameNamingNode { get; set; }
    public bool AddFiltersNode { get; set; } = true;
    public bool AddPlatesMarkingNode { get; set; } = true;
    public bool AddStudsMarkingNode { get; set; } = true;
    public bool AddCltPanelsMarkingNode { get; set; } = true;
    public bool AddModuleMarkingNode { get; set; } = true;
    public bool AddMaterialTab { get; set; }
    public bool AddMemberTypeNameTab { get; set; }
    public bool AddMemberTypeIdNameTab { get; set; }
}


public class MarkingTabUISettings
{
    /// <summary>
    /// A Visibility property with no initializer starts as Visibility.Visible, the enum's zero
    /// value, so only the properties set to Visibility.Collapsed below start hidden.
    /// </summary>
    public Visibility EnablePrintElementPositionMarkingVisible { get; set; }
    public Visibility PrintElementPositionMarkingVisible { get; set; }
    public Visibility PrintDetailPositionLinesVisible { get; set; } = Visibility.Collapsed;
    public Visibility MoveOverlappingPositionMarksVisible { get; set; } = Visibility.Collapsed;
    public Visibility MarkingTextSettingsVisible { get; set; }
    public Visibility MarkingTextSizeVisible { get; set; }
    public Visibility MarkingTextPositionVisible { get; set; }
    public Visibility PositionElementMarkingTextSettingsVisible { get; set; }
    public Visibility PositionElementMarkingTextSizeVisible { get; set; }
    public Visibility PrintElementPositionSideLayoutMarkingVisible { get; set; }

    public Visibility ProjectLeftElementPositionSideLayoutMarkingVisible { get; set; } = Visibility.Collapsed;
    public Visibility ProjectRightElementPositionSideLayoutMarkingVisible { get; set; } = Visibility.Collapsed;
    public Visibility PrintElementPositionGroupVisible { get; set; }
    public Visibility PrintElementPositionVisible { get; set; }
    public Visibility IncludeRotatedPrintElementPositionVisible { get; set; }
    public Visibility IncludeWithCutEndsPrintElementPositionVisible { get; set; }
    public Visibility MarkingTextYesNoBtlVisible { get; set; }
    public Visibility MarkingTextVerticalBtlVisible { get; set; }
    public Visibility MarkingTextHorizontalBtlVisible { get; set; }
    public Visibility ElementMarkingHeightOfTextVisible { get; set; }
    public Visibility PositionElementMarkingHeightOfTextVisible { get; set; }
    public Visibility ElementMarkingTextCrossMeasOffsetVisible { get; set; }
    public Visibility ElementAnnotationTabVisible { get; set; } = Visibility.Collapsed;
}
