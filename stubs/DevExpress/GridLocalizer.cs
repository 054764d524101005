// Stands in for DevExpress.XtraGrid.Localization (GridLocalizer, GridStringId).
// The base localizer answers with the id's own name; a subclass (EldaLor.DExWinLibrary.MyDExGridChinese) overrides the texts.
namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        CardViewNewCard,
        CardViewQuickCustomizationButton,
        CardViewQuickCustomizationButtonFilter,
        CardViewQuickCustomizationButtonSort,
        ColumnViewExceptionMessage,
        CustomFilterDialog2FieldCheck,
        CustomFilterDialogCancelButton,
        CustomFilterDialogCaption,
        CustomFilterDialogConditionBlanks,
        CustomFilterDialogConditionEQU,
        CustomFilterDialogConditionGT,
        CustomFilterDialogConditionGTE,
        CustomFilterDialogConditionLT,
        CustomFilterDialogConditionLTE,
        CustomFilterDialogConditionLike,
        CustomFilterDialogConditionNEQ,
        CustomFilterDialogConditionNonBlanks,
        CustomFilterDialogConditionNotLike,
        CustomFilterDialogFormCaption,
        CustomFilterDialogOkButton,
        CustomFilterDialogRadioAnd,
        CustomFilterDialogRadioOr,
        CustomizationBands,
        CustomizationCaption,
        CustomizationColumns,
        FileIsNotFoundError,
        FilterPanelCustomizeButton,
        GridGroupPanelText,
        GridNewRowText,
        GridOutlookIntervals,
        MenuColumnBestFit,
        MenuColumnBestFitAllColumns,
        MenuColumnClearFilter,
        MenuColumnClearSorting,
        MenuColumnColumnCustomization,
        MenuColumnFilter,
        MenuColumnFilterEditor,
        MenuColumnGroup,
        MenuColumnGroupBox,
        MenuColumnSortAscending,
        MenuColumnSortDescending,
        MenuColumnUnGroup,
        MenuFooterAverage,
        MenuFooterAverageFormat,
        MenuFooterCount,
        MenuFooterCountFormat,
        MenuFooterMax,
        MenuFooterMaxFormat,
        MenuFooterMin,
        MenuFooterMinFormat,
        MenuFooterNone,
        MenuFooterSum,
        MenuFooterSumFormat,
        MenuGroupPanelClearGrouping,
        MenuGroupPanelFullCollapse,
        MenuGroupPanelFullExpand,
        PopupFilterAll,
        PopupFilterBlanks,
        PopupFilterCustom,
        PopupFilterNonBlanks,
        PrintDesignerBandHeader,
        PrintDesignerBandedView,
        PrintDesignerDescription,
        PrintDesignerGridView,
        WindowErrorCaption,
    }

    public class GridLocalizer
    {
        public virtual string GetLocalizedString(GridStringId id)
        {
            // Returns the enum member's own name, such as "GridGroupPanelText", where DevExpress's
            // default GridLocalizer returns English interface texts.
            return id.ToString();
        }
    }
}
