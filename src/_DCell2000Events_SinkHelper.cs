/*
 * Adapts the control's dispatch events to plain .NET delegates. The class implements every method
 * of _DCell2000Events. Each implementation checks its own m_…Delegate field and, when that field
 * is non-null, calls it with the same arguments, passing ref parameters straight through. When the
 * field is null the method returns at once, so any ref value such as approve goes back to the
 * control exactly as it came in. The constructor starts with every one of these fields null and
 * m_dwCookie at zero, so until a delegate is assigned every event is received and ignored.
 */
namespace CELL50Lib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DCell2000Events_SinkHelper : _DCell2000Events
    {
        /// <summary>
        /// Methods here follow the interface's ids in reverse, from KeyDown (-602) and KeyDown2
        /// (0x33) down to DropCellSelected (1). The order has no effect on dispatch, which matches
        /// by id. keycode is passed by ref into the delegate, so a handler that changes it changes
        /// the value returned to the control; with no handler the original code goes back
        /// unchanged.
        /// </summary>
        public void KeyDown(ref short keycode, short shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref keycode, shift);
            }
        }

        /// <summary>
        /// Unlike KeyDown, key and shift arrive as int together with cell and sheet. The only value
        /// that can flow back is approve.
        /// </summary>
        public void KeyDown2(int col, int row, int sheet, int keycode, int shift, ref int approve)
        {
            if (this.m_KeyDown2Delegate != null)
            {
                this.m_KeyDown2Delegate(col, row, sheet, keycode, shift, ref approve);
            }
        }

        /// <summary>
        /// Paste gets a single target cell, while cut and copy below get a rectangle. approve is
        /// forwarded by reference as usual.
        /// </summary>
        public void OnPaste(int col, int row, ref int approve)
        {
            if (this.m_OnPasteDelegate != null)
            {
                this.m_OnPasteDelegate(col, row, ref approve);
            }
        }

        /// <summary>
        /// col1, row1, col2, row2 are forwarded in the order received. The helper neither reorders
        /// nor checks them, so corners sent as (5, 2, 1, 1) reach the handler as (5, 2, 1, 1).
        /// </summary>
        public void OnCut(int col1, int row1, int col2, int row2, ref int approve)
        {
            if (this.m_OnCutDelegate != null)
            {
                this.m_OnCutDelegate(col1, row1, col2, row2, ref approve);
            }
        }

        /// <summary>
        /// Same shape as OnCut. Keeping the argument order identical to the interface is the only
        /// thing this forwarding relies on.
        /// </summary>
        public void OnCopy(int col1, int row1, int col2, int row2, ref int approve)
        {
            if (this.m_OnCopyDelegate != null)
            {
                this.m_OnCopyDelegate(col1, row1, col2, row2, ref approve);
            }
        }

        /// <summary>
        /// Pure notification: no parameter is by reference, so nothing a handler does flows back
        /// through this call.
        /// </summary>
        public void ChartItemSelected(int sheet, int chartIndex, int series, int point)
        {
            if (this.m_ChartItemSelectedDelegate != null)
            {
                this.m_ChartItemSelectedDelegate(sheet, chartIndex, series, point);
            }
        }

        /// <summary>
        /// formula arrives already converted from a BStr. Whatever string value results, empty
        /// included, is handed to the delegate without any check.
        /// </summary>
        public void InputCellFormula(int col, int row, int sheet, string formula)
        {
            if (this.m_InputCellFormulaDelegate != null)
            {
                this.m_InputCellFormulaDelegate(col, row, sheet, formula);
            }
        }

        public void OnSelectFloatImage(int sheet, string name, int imgindex)
        {
            if (this.m_OnSelectFloatImageDelegate != null)
            {
                this.m_OnSelectFloatImageDelegate(sheet, name, imgindex);
            }
        }

        public void OnDelFloatImage(int sheet, string name, int imgindex)
        {
            if (this.m_OnDelFloatImageDelegate != null)
            {
                this.m_OnDelFloatImageDelegate(sheet, name, imgindex);
            }
        }

        public void OnAddFloatImage(int sheet, string name, int imgindex)
        {
            if (this.m_OnAddFloatImageDelegate != null)
            {
                this.m_OnAddFloatImageDelegate(sheet, name, imgindex);
            }
        }

        public void FormulaEdit(int col, int row, string formula)
        {
            if (this.m_FormulaEditDelegate != null)
            {
                this.m_FormulaEditDelegate(col, row, formula);
            }
        }

        /// <summary>
        /// bAccepted is the one bool answer in the interface. With no handler it keeps the value
        /// the control passed.
        /// </summary>
        public void DroptreeItemSelected(int col, int row, int sheet, string szItemData, ref bool bAccepted)
        {
            if (this.m_DroptreeItemSelectedDelegate != null)
            {
                this.m_DroptreeItemSelectedDelegate(col, row, sheet, szItemData, ref bAccepted);
            }
        }

        /// <summary>
        /// Compared with CalcFunc, this variant adds col, row and sheet before name, rettype and
        /// paramnum. Like CalcFunc, it has no by-reference parameter.
        /// </summary>
        public void CalcFuncEx(int col, int row, int sheet, string name, int rettype, int paramnum)
        {
            if (this.m_CalcFuncExDelegate != null)
            {
                this.m_CalcFuncExDelegate(col, row, sheet, name, rettype, paramnum);
            }
        }

        /// <summary>
        /// This is the only parameterless event. The helper keeps no page state of its own, so a
        /// handler that needs PageNo here must keep it from OnBeforePrintOnePage.
        /// </summary>
        public void OnAfterPrintOnePage()
        {
            if (this.m_OnAfterPrintOnePageDelegate != null)
            {
                this.m_OnAfterPrintOnePageDelegate();
            }
        }

        /// <summary>
        /// PageNo and TotalPages pass through untouched. The helper does not check that PageNo
        /// falls within TotalPages.
        /// </summary>
        public void OnBeforePrintOnePage(int PageNo, int TotalPages)
        {
            if (this.m_OnBeforePrintOnePageDelegate != null)
            {
                this.m_OnBeforePrintOnePageDelegate(PageNo, TotalPages);
            }
        }

        public void ChartSeriesActived(int col1, int row1, int col2, int row2, int sheet)
        {
            if (this.m_ChartSeriesActivedDelegate != null)
            {
                this.m_ChartSeriesActivedDelegate(col1, row1, col2, row2, sheet);
            }
        }

        public void ChartItemActived(int col, int row, int sheet)
        {
            if (this.m_ChartItemActivedDelegate != null)
            {
                this.m_ChartItemActivedDelegate(col, row, sheet);
            }
        }

        /// <summary>
        /// type, start, end and expand are forwarded as raw ints. The helper gives none of them any
        /// meaning.
        /// </summary>
        public void CompageExpanded(int type, int start, int end, int expand)
        {
            if (this.m_CompageExpandedDelegate != null)
            {
                this.m_CompageExpandedDelegate(type, start, end, expand);
            }
        }

        public void ChangeCell(int col, int row, string text)
        {
            if (this.m_ChangeCellDelegate != null)
            {
                this.m_ChangeCellDelegate(col, row, text);
            }
        }

        /// <summary>
        /// Approval here is keyed by sheet alone, with no cell coordinates.
        /// </summary>
        public void AllowEditSheetLabel(int sheet, ref int approve)
        {
            if (this.m_AllowEditSheetLabelDelegate != null)
            {
                this.m_AllowEditSheetLabelDelegate(sheet, ref approve);
            }
        }

        /// <summary>
        /// This is the longest forwarding call: source rectangle, drop cell and approve are passed
        /// in the order declared on the interface. Swapping any two int arguments here would
        /// compile but would deliver wrong coordinates.
        /// </summary>
        public void AllowDrop(int col1, int row1, int col2, int row2, int dropcol, int droprow, ref int approve)
        {
            if (this.m_AllowDropDelegate != null)
            {
                this.m_AllowDropDelegate(col1, row1, col2, row2, dropcol, droprow, ref approve);
            }
        }

        /// <summary>
        /// The parameter names differ from the other rectangle events (c1, r1, c2, r2), but the
        /// forwarding pattern and the by-reference approve are the same.
        /// </summary>
        public void AllowMerge(int c1, int r1, int c2, int r2, ref int approve)
        {
            if (this.m_AllowMergeDelegate != null)
            {
                this.m_AllowMergeDelegate(c1, r1, c2, r2, ref approve);
            }
        }

        public void ButtonCellClicked(int col, int row, int sheetindex)
        {
            if (this.m_ButtonCellClickedDelegate != null)
            {
                this.m_ButtonCellClickedDelegate(col, row, sheetindex);
            }
        }

        /// <summary>
        /// name, rettype and paranum are forwarded as received. No result slot exists in this
        /// signature.
        /// </summary>
        public void CalcFunc(string name, int rettype, int paranum)
        {
            if (this.m_CalcFuncDelegate != null)
            {
                this.m_CalcFuncDelegate(name, rettype, paranum);
            }
        }

        public void FuncGuide(int parentwnd, string name)
        {
            if (this.m_FuncGuideDelegate != null)
            {
                this.m_FuncGuideDelegate(parentwnd, name);
            }
        }

        /// <summary>
        /// hasguide is the answer slot. A handler that writes to it changes the value returned to
        /// the control; without a handler the control gets back what it sent.
        /// </summary>
        public void QueryFuncGuide(string name, ref int hasguide)
        {
            if (this.m_QueryFuncGuideDelegate != null)
            {
                this.m_QueryFuncGuideDelegate(name, ref hasguide);
            }
        }

        public void MenuCommand(int col, int row, int itemid)
        {
            if (this.m_MenuCommandDelegate != null)
            {
                this.m_MenuCommandDelegate(col, row, itemid);
            }
        }

        public void MenuStart(int col, int row, int Section)
        {
            if (this.m_MenuStartDelegate != null)
            {
                this.m_MenuStartDelegate(col, row, Section);
            }
        }

        /// <summary>
        /// processed is the only parameter, so this event carries no document or cell context.
        /// </summary>
        public void PrintFromPreview(ref int processed)
        {
            if (this.m_PrintFromPreviewDelegate != null)
            {
                this.m_PrintFromPreviewDelegate(ref processed);
            }
        }

        public void SelChanged(int oldcol, int oldrow, int newcol, int newrow)
        {
            if (this.m_SelChangedDelegate != null)
            {
                this.m_SelChangedDelegate(oldcol, oldrow, newcol, newrow);
            }
        }

        public void RadioCellChanged(int col, int row)
        {
            if (this.m_RadioCellChangedDelegate != null)
            {
                this.m_RadioCellChangedDelegate(col, row);
            }
        }

        public void EndPrintDoc(int dc)
        {
            if (this.m_EndPrintDocDelegate != null)
            {
                this.m_EndPrintDocDelegate(dc);
            }
        }

        /// <summary>
        /// The dc int is forwarded unchanged. StartPrintDoc and EndPrintDoc share no state inside
        /// the helper.
        /// </summary>
        public void StartPrintDoc(int dc)
        {
            if (this.m_StartPrintDocDelegate != null)
            {
                this.m_StartPrintDocDelegate(dc);
            }
        }

        public void SpinCellScrolled(int col, int row)
        {
            if (this.m_SpinCellScrolledDelegate != null)
            {
                this.m_SpinCellScrolledDelegate(col, row);
            }
        }

        /// <summary>
        /// This event uses processed instead of approve as its by-reference result, forwarded in
        /// the same way.
        /// </summary>
        public void InputFormula(int col, int row, ref int processed)
        {
            if (this.m_InputFormulaDelegate != null)
            {
                this.m_InputFormulaDelegate(col, row, ref processed);
            }
        }

        public void SheetChanged(int oldsheet, int newsheet)
        {
            if (this.m_SheetChangedDelegate != null)
            {
                this.m_SheetChangedDelegate(oldsheet, newsheet);
            }
        }

        public void AllowSizeRow(int col, int row, ref int approve)
        {
            if (this.m_AllowSizeRowDelegate != null)
            {
                this.m_AllowSizeRowDelegate(col, row, ref approve);
            }
        }

        /// <summary>
        /// Both text and approve are forwarded by ref. A handler can replace the edited string, and
        /// the replacement returns through the BStr marshalling declared on the interface.
        /// </summary>
        public void EditFinish(ref string text, ref int approve)
        {
            if (this.m_EditFinishDelegate != null)
            {
                this.m_EditFinishDelegate(ref text, ref approve);
            }
        }

        /// <summary>
        /// nFlags comes first, ahead of the cell and the pixel position x, y, matching the
        /// interface order exactly.
        /// </summary>
        public void MouseMoving(int nFlags, int col, int row, int x, int y)
        {
            if (this.m_MouseMovingDelegate != null)
            {
                this.m_MouseMovingDelegate(nFlags, col, row, x, y);
            }
        }

        public void MouseDClick(int col, int row)
        {
            if (this.m_MouseDClickDelegate != null)
            {
                this.m_MouseDClickDelegate(col, row);
            }
        }

        public void MouseRClick(int col, int row, int updn)
        {
            if (this.m_MouseRClickDelegate != null)
            {
                this.m_MouseRClickDelegate(col, row, updn);
            }
        }

        /// <summary>
        /// updn is passed on as received, so the same handler sees both values of it. The helper
        /// makes no distinction between them.
        /// </summary>
        public void MouseLClick(int col, int row, int updn)
        {
            if (this.m_MouseLClickDelegate != null)
            {
                this.m_MouseLClickDelegate(col, row, updn);
            }
        }

        public void TopRowChange(int oldrow, int newrow)
        {
            if (this.m_TopRowChangeDelegate != null)
            {
                this.m_TopRowChangeDelegate(oldrow, newrow);
            }
        }

        public void LeftColChange(int oldcol, int newcol)
        {
            if (this.m_LeftColChangeDelegate != null)
            {
                this.m_LeftColChangeDelegate(oldcol, newcol);
            }
        }

        public void AllowChartGuide(int col, int row, ref int approve)
        {
            if (this.m_AllowChartGuideDelegate != null)
            {
                this.m_AllowChartGuideDelegate(col, row, ref approve);
            }
        }

        public void AllowDelCell(int col, int row, ref int approve)
        {
            if (this.m_AllowDelCellDelegate != null)
            {
                this.m_AllowDelCellDelegate(col, row, ref approve);
            }
        }

        public void AllowEditCell(int col, int row, ref int approve)
        {
            if (this.m_AllowEditCellDelegate != null)
            {
                this.m_AllowEditCellDelegate(col, row, ref approve);
            }
        }

        public void AllowInputFormula(int col, int row, ref int approve)
        {
            if (this.m_AllowInputFormulaDelegate != null)
            {
                this.m_AllowInputFormulaDelegate(col, row, ref approve);
            }
        }

        public void AllowSizeCol(int col, int row, ref int approve)
        {
            if (this.m_AllowSizeColDelegate != null)
            {
                this.m_AllowSizeColDelegate(col, row, ref approve);
            }
        }

        /// <summary>
        /// old and new coordinates keep their interface order: oldcol, oldrow, then newcol, newrow,
        /// then approve.
        /// </summary>
        public void AllowMove(int oldcol, int oldrow, int newcol, int newrow, ref int approve)
        {
            if (this.m_AllowMoveDelegate != null)
            {
                this.m_AllowMoveDelegate(oldcol, oldrow, newcol, newrow, ref approve);
            }
        }

        public void CheckCellChanged(int col, int row)
        {
            if (this.m_CheckCellChangedDelegate != null)
            {
                this.m_CheckCellChangedDelegate(col, row);
            }
        }

        /// <summary>
        /// This is the sink for DispId 1, the lowest id in the interface. It follows the same null
        /// check as every other method.
        /// </summary>
        public void DropCellSelected(int col, int row)
        {
            if (this.m_DropCellSelectedDelegate != null)
            {
                this.m_DropCellSelectedDelegate(col, row);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the helper. The
        /// body only assigns fields and performs no COM call itself, so after construction every
        /// event method is a no-op until a delegate field is set.
        /// </summary>
        internal _DCell2000Events_SinkHelper()
        {
            this.m_dwCookie = 0;
            // Clearing all 52 delegate fields, one per interface method, puts each sink method on
            // its null branch until a handler is assigned. A field left out of this list would
            // keep its default, which for a delegate is also null.
            this.m_KeyDownDelegate = null;
            this.m_KeyDown2Delegate = null;
            this.m_OnPasteDelegate = null;
            this.m_OnCutDelegate = null;
            this.m_OnCopyDelegate = null;
            this.m_ChartItemSelectedDelegate = null;
            this.m_InputCellFormulaDelegate = null;
            this.m_OnSelectFloatImageDelegate = null;
            this.m_OnDelFloatImageDelegate = null;
            this.m_OnAddFloatImageDelegate = null;
            this.m_FormulaEditDelegate = null;
            this.m_DroptreeItemSelectedDelegate = null;
            this.m_CalcFuncExDelegate = null;
            this.m_OnAfterPrintOnePageDelegate = null;
            this.m_OnBeforePrintOnePageDelegate = null;
            this.m_ChartSeriesActivedDelegate = null;
            this.m_ChartItemActivedDelegate = null;
            this.m_CompageExpandedDelegate = null;
            this.m_ChangeCellDelegate = null;
            this.m_AllowEditSheetLabelDelegate = null;
            this.m_AllowDropDelegate = null;
            this.m_AllowMergeDelegate = null;
            this.m_ButtonCellClickedDelegate = null;
            this.m_CalcFuncDelegate = null;
            this.m_FuncGuideDelegate = null;
            this.m_QueryFuncGuideDelegate = null;
            this.m_MenuCommandDelegate = null;
            this.m_MenuStartDelegate = null;
            this.m_PrintFromPreviewDelegate = null;
            this.m_SelChangedDelegate = null;
            this.m_RadioCellChangedDelegate = null;
            this.m_EndPrintDocDelegate = null;
            this.m_StartPrintDocDelegate = null;
            this.m_SpinCellScrolledDelegate = null;
            this.m_InputFormulaDelegate = null;
            this.m_SheetChangedDelegate = null;
            this.m_AllowSizeRowDelegate = null;
            this.m_EditFinishDelegate = null;
            this.m_MouseMovingDelegate = null;
            this.m_MouseDClickDelegate = null;
            this.m_MouseRClickDelegate = null;
            this.m_MouseLClickDelegate = null;
            this.m_TopRowChangeDelegate = null;
            this.m_LeftColChangeDelegate = null;
            this.m_AllowChartGuideDelegate = null;
            this.m_AllowDelCellDelegate = null;
            this.m_AllowEditCellDelegate = null;
            this.m_AllowInputFormulaDelegate = null;
            this.m_AllowSizeColDelegate = null;
            this.m_AllowMoveDelegate = null;
            this.m_CheckCellChangedDelegate = null;
            // DropCellSelected is cleared last, so this list, like the methods above, runs from
            // the highest dispatch id down to 1.
            this.m_DropCellSelectedDelegate = null;
        }
    }
}
