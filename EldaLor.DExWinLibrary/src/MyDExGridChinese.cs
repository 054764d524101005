/*
 * Supplies Chinese text for the DevExpress grid's built-in strings by overriding
 * GridLocalizer.GetLocalizedString with one switch over GridStringId. Each listed id maps to a
 * fixed literal. Most are Chinese menu, filter and footer texts, a few stay in English, and the
 * card view and print designer ids map to empty strings. Every other id is passed to the base
 * localizer. The grid uses these texts only after an instance is set as the active grid localizer.
 */
using DevExpress.XtraGrid.Localization;

namespace EldaLor.DExWinLibrary {
    /// <summary>
    /// Holds no fields, so every answer comes from the switch alone and all instances behave the
    /// same.
    /// </summary>
    public class MyDExGridChinese : GridLocalizer {
        /// <summary>
        /// Each case assigns result and breaks, and unlisted ids reach the default branch, so
        /// result is assigned on every path before the single return at the end.
        /// </summary>
        public override string GetLocalizedString(GridStringId id) {
            string result;
            switch (id) {
                // An empty string is returned as is, so these card view texts show blank instead
                // of the base text; only the default branch consults the base localizer.
                case GridStringId.CardViewNewCard: {
                        result = "";
                    }
                    break;
                case GridStringId.CardViewQuickCustomizationButton: {
                        result = "";
                    }
                    break;
                case GridStringId.CardViewQuickCustomizationButtonFilter: {
                        result = "";
                    }
                    break;
                case GridStringId.CardViewQuickCustomizationButtonSort: {
                        result = "";
                    }
                    break;

                // Message for errors raised while editing a view, telling the user the entered
                // data is wrong and should be corrected.
                case GridStringId.ColumnViewExceptionMessage: {
                        result = "数据录入有误，请更正！";
                    } break;

                // Kept as an English literal, as are the Bands and Columns tabs below, so these
                // few ids show English even under this localizer.
                case GridStringId.CustomFilterDialog2FieldCheck: {
                        result = "Field";
                    } break;
                case GridStringId.CustomFilterDialogCancelButton: {
                        result = "取消";
                    } break;
                case GridStringId.CustomFilterDialogCaption: {
                        result = "条件为：";
                    } break;
                case GridStringId.CustomFilterDialogConditionBlanks: {
                        result = "空值";
                    } break;
                // Each condition name ends with its operator symbol, so the operator list shows
                // both the word and the sign, as in 大于或等于>= for greater-or-equal.
                case GridStringId.CustomFilterDialogConditionEQU: {
                        result = "等于=";
                    } break;
                case GridStringId.CustomFilterDialogConditionGT: {
                        result = "大于>";
                    } break;
                case GridStringId.CustomFilterDialogConditionGTE: {
                        result = "大于或等于>=";
                    } break;
                // Like and NotLike are worded as contains and does not contain.
                case GridStringId.CustomFilterDialogConditionLike: {
                        result = "包含";
                    } break;
                case GridStringId.CustomFilterDialogConditionLT: {
                        result = "小于<";
                    } break;
                case GridStringId.CustomFilterDialogConditionLTE: {
                        result = "小于或等于<=";
                    } break;
                case GridStringId.CustomFilterDialogConditionNEQ: {
                        result = "不等于<>";
                    } break;
                case GridStringId.CustomFilterDialogConditionNonBlanks: {
                        result = "非空值";
                    } break;
                case GridStringId.CustomFilterDialogConditionNotLike: {
                        result = "不包含";
                    } break;
                case GridStringId.CustomFilterDialogFormCaption: {
                        result = "自定义筛选条件";
                    } break;
                case GridStringId.CustomFilterDialogOkButton: {
                        // The & marks the next letter as the keyboard mnemonic, so 确定(&O) can be
                        // triggered with Alt+O; the merge dialog's OK button uses the same text.
                        result = "确定(&O)";
                    } break;
                case GridStringId.CustomFilterDialogRadioAnd: {
                        result = "和(&A)";
                    } break;
                case GridStringId.CustomFilterDialogRadioOr: {
                        result = "或者(&O)";
                    }
                    break;

                case GridStringId.CustomizationBands: {
                        result = "Bands";
                    }
                    break;
                case GridStringId.CustomizationCaption: {
                        // Caption of the customization window that holds hidden columns.
                        result = "字段隐藏窗口";
                    }
                    break;
                case GridStringId.CustomizationColumns: {
                        result = "Columns";
                    }
                    break;


                case GridStringId.FileIsNotFoundError: {
                        // {0} is a composite format placeholder, so the formatted message puts the
                        // missing file's name there.
                        result = "文件 {0} 没找到!";
                    }
                    break;
                case GridStringId.GridGroupPanelText: {
                        // Hint shown in the empty group panel, telling the user to drag a column
                        // header there to group by it.
                        result = "拖动列标题到这分组";
                    }
                    break;
                case GridStringId.GridNewRowText: {
                        result = "新增资料";
                    }
                    break;
                case GridStringId.GridOutlookIntervals: {
                        result = "";
                    }
                    break;

                // The column header context menu items start here: best fit, filter, grouping,
                // sorting and the customization window.
                case GridStringId.MenuColumnBestFit: {
                        result = "自动宽度";
                    }
                    break;
                case GridStringId.MenuColumnBestFitAllColumns: {
                        result = "自动宽度(全部)";
                    }
                    break;
                case GridStringId.MenuColumnClearFilter: {
                        result = "清除筛选条件";
                    }
                    break;


                case GridStringId.MenuColumnFilterEditor:
                    {
                        result = "编辑筛选条件";
                    }
                    break;

                case GridStringId.MenuColumnColumnCustomization: {
                        result = "显示/隐藏字段";
                    }
                    break;
                case GridStringId.MenuColumnFilter: {
                        result = "筛选";
                    }
                    break;
                case GridStringId.MenuColumnGroup: {
                        result = "进行分组";
                    }
                    break;

                case GridStringId.MenuColumnGroupBox: {
                        result = "分组区";
                    }
                    break;
                case GridStringId.MenuColumnSortAscending: {
                        result = "升序排序";
                    }
                    break;
                case GridStringId.MenuColumnSortDescending: {
                        result = "降序排序";
                    }
                    break;
                case GridStringId.MenuColumnClearSorting: {
                        result = "取消排序";
                    }
                    break;
                case GridStringId.MenuColumnUnGroup: {
                        result = "取消分组";
                    }
                    break;
                case GridStringId.MenuFooterAverage: {
                        result = "平均值";
                    }
                    break;
                case GridStringId.MenuFooterAverageFormat: {
                        // '{0:#.##}' rounds to at most two decimals and drops trailing zeros:
                        // 3.456 shows as 平均值=3.46, 2.5 as 平均值=2.5, and 0 as 平均值= with no digits,
                        // since # prints no lone zero.
                        result = "平均值={0:#.##}";
                    }
                    break;
                case GridStringId.MenuFooterCount: {
                        result = "列数";
                    }
                    break;
                // The bare {0} shows the count with no label, unlike the other footer formats: a
                // count of 12 shows as just 12.
                case GridStringId.MenuFooterCountFormat: {
                        result = "{0}";
                    }
                    break;
                case GridStringId.MenuFooterMax: {
                        result = "最大值";
                    }
                    break;
                case GridStringId.MenuFooterMaxFormat: {
                        // Max and min use {0} without a format string, so the value appears in its
                        // default text form.
                        result = "最大={0}";
                    }
                    break;
                case GridStringId.MenuFooterMin: {
                        result = "最小";
                    }
                    break;
                case GridStringId.MenuFooterMinFormat: {
                        result = "最小={0}";
                    }
                    break;
                case GridStringId.MenuFooterNone: {
                        result = "没有";
                    }
                    break;
                case GridStringId.MenuFooterSum: {
                        result = "求和";
                    }
                    break;
                case GridStringId.MenuFooterSumFormat: {
                        // Same #.## pattern as the average: a sum of 1234.5 shows as 和=1234.5 and
                        // 10.126 as 和=10.13.
                        result = "和={0:#.##}";
                    }
                    break;

                // Group panel context menu: clear all grouping, collapse all groups and expand all
                // groups.
                case GridStringId.MenuGroupPanelClearGrouping: {
                        result = "取消所有分组";
                    }
                    break;
                case GridStringId.MenuGroupPanelFullCollapse: {
                        result = "收缩全部分组";
                    }
                    break;
                case GridStringId.MenuGroupPanelFullExpand: {
                        result = "展开全部分组";
                    }
                    break;

                // Parentheses set these fixed choices apart from the column's own values listed in
                // the same filter popup.
                case GridStringId.PopupFilterAll: {
                        result = "(所有)";
                    }
                    break;
                case GridStringId.PopupFilterBlanks: {
                        result = "(空值)";
                    }
                    break;
                case GridStringId.PopupFilterCustom: {
                        result = "(自定义)";
                    }
                    break;
                case GridStringId.PopupFilterNonBlanks: {
                        result = "(非空值)";
                    }
                    break;

                // The print designer and filter panel button texts are also blank instead of
                // falling back to the base text.
                case GridStringId.PrintDesignerGridView: {
                        result = "";
                    }
                    break;
                case GridStringId.PrintDesignerDescription: {
                        result = "";
                    }
                    break;

                case GridStringId.PrintDesignerBandHeader: {
                        result = "";
                    }
                    break;
                case GridStringId.FilterPanelCustomizeButton: {
                        result = "";
                    }
                    break;
                case GridStringId.PrintDesignerBandedView: {
                        result = "";
                    }
                    break;
                // Caption for the grid's error message windows.
                case GridStringId.WindowErrorCaption: {
                        result = "错误";
                    } break;

                // Every id without a case returns the base localizer's text, so those strings
                // appear in the base localizer's language.
                default: result = base.GetLocalizedString(id); break;
            }

            return result;
        }
    }
}
