/*
 * Gives the host ordinary .NET events for the grid control's _DCell2000Events callbacks. The
 * constructor finds the control's connection point for that interface, advises one new sink helper
 * there and keeps the cookie in the sink. After that, each event accessor only adds a handler to,
 * or removes one from, the sink field of the same name, and the provider holds no other state.
 * Handlers can therefore be attached or taken off at any time after construction, as the example
 * and tests do. Two providers on one control advise two separate sinks, each with its own handler
 * fields.
 */
namespace CELL50Lib
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Receives the events of one grid control: advises a sink on the control's connection point for
    /// _DCell2000Events and attaches each handler to that sink.
    /// </summary>
    public sealed class _DCell2000Events_EventProvider
    {
        /// <summary>
        /// The advised sink, set once in the constructor and never replaced, so every accessor
        /// below works on the same handler fields.
        /// </summary>
        private _DCell2000Events_SinkHelper m_sink;

        public _DCell2000Events_EventProvider(object control)
        {
            IConnectionPointContainer container = (IConnectionPointContainer)control;
            Guid riid = typeof(_DCell2000Events).GUID;
            IConnectionPoint connectionPoint;
            // If the lookup throws, the constructor stops here, so no sink is created or advised.
            container.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_sink = new _DCell2000Events_SinkHelper();
            connectionPoint.Advise(this.m_sink, out this.m_sink.m_dwCookie);
        }

        /// <summary>
        /// Every event below follows this pattern: add combines the handler into the sink field and
        /// remove takes it out, with the usual delegate rules. Attaching null changes nothing, and
        /// removing a handler that is not attached leaves the field as it was.
        /// </summary>
        public event _DCell2000Events_DropCellSelectedEventHandler DropCellSelected
        {
            add
            {
                // Attaching the same handler twice puts it in the invocation list twice, so it
                // then runs twice for each raise.
                this.m_sink.m_DropCellSelectedDelegate += value;
            }
            remove
            {
                // Removal takes out the last occurrence of an equal delegate; removing the only
                // one sets the field back to null.
                this.m_sink.m_DropCellSelectedDelegate -= value;
            }
        }

        public event _DCell2000Events_CheckCellChangedEventHandler CheckCellChanged
        {
            add
            {
                this.m_sink.m_CheckCellChangedDelegate += value;
            }
            remove
            {
                this.m_sink.m_CheckCellChangedDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowMoveEventHandler AllowMove
        {
            add
            {
                this.m_sink.m_AllowMoveDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowMoveDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowSizeColEventHandler AllowSizeCol
        {
            add
            {
                this.m_sink.m_AllowSizeColDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowSizeColDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowInputFormulaEventHandler AllowInputFormula
        {
            add
            {
                this.m_sink.m_AllowInputFormulaDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowInputFormulaDelegate -= value;
            }
        }

        /// <summary>
        /// Handlers take col, row and ref approve. The first handler sees the value the control
        /// passes in, and the value left after the last handler is what the control gets back: in
        /// the tests the control passes 1, a handler sets 0, and the control's variable reads 0
        /// after the raise.
        /// </summary>
        public event _DCell2000Events_AllowEditCellEventHandler AllowEditCell
        {
            add
            {
                // With several handlers attached, approve passes by reference through them in
                // attachment order, so each sees what the one before it left, and the last one to
                // write decides the answer.
                this.m_sink.m_AllowEditCellDelegate += value;
            }
            remove
            {
                // Once every handler is removed, the control's approve stays as it was passed, 1
                // in the tests.
                this.m_sink.m_AllowEditCellDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowDelCellEventHandler AllowDelCell
        {
            add
            {
                this.m_sink.m_AllowDelCellDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowDelCellDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowChartGuideEventHandler AllowChartGuide
        {
            add
            {
                this.m_sink.m_AllowChartGuideDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowChartGuideDelegate -= value;
            }
        }

        public event _DCell2000Events_LeftColChangeEventHandler LeftColChange
        {
            add
            {
                this.m_sink.m_LeftColChangeDelegate += value;
            }
            remove
            {
                this.m_sink.m_LeftColChangeDelegate -= value;
            }
        }

        public event _DCell2000Events_TopRowChangeEventHandler TopRowChange
        {
            add
            {
                this.m_sink.m_TopRowChangeDelegate += value;
            }
            remove
            {
                this.m_sink.m_TopRowChangeDelegate -= value;
            }
        }

        /// <summary>
        /// Handlers get col, row and updn by value, so nothing they write flows back to the
        /// control; the tests raise this event with 3, 4, 1, and the handler sees exactly those
        /// values.
        /// </summary>
        public event _DCell2000Events_MouseLClickEventHandler MouseLClick
        {
            add
            {
                this.m_sink.m_MouseLClickDelegate += value;
            }
            remove
            {
                this.m_sink.m_MouseLClickDelegate -= value;
            }
        }

        public event _DCell2000Events_MouseRClickEventHandler MouseRClick
        {
            add
            {
                this.m_sink.m_MouseRClickDelegate += value;
            }
            remove
            {
                this.m_sink.m_MouseRClickDelegate -= value;
            }
        }

        public event _DCell2000Events_MouseDClickEventHandler MouseDClick
        {
            add
            {
                this.m_sink.m_MouseDClickDelegate += value;
            }
            remove
            {
                this.m_sink.m_MouseDClickDelegate -= value;
            }
        }

        public event _DCell2000Events_MouseMovingEventHandler MouseMoving
        {
            add
            {
                this.m_sink.m_MouseMovingDelegate += value;
            }
            remove
            {
                this.m_sink.m_MouseMovingDelegate -= value;
            }
        }

        /// <summary>
        /// Handlers get text and approve both by reference, so a handler can rewrite the text the
        /// control keeps: trimming " 42 " leaves "42" in the control's variable.
        /// </summary>
        public event _DCell2000Events_EditFinishEventHandler EditFinish
        {
            add
            {
                // A handler that throws stops the handlers attached after it from running for that
                // raise, because the multicast call ends at the exception.
                this.m_sink.m_EditFinishDelegate += value;
            }
            remove
            {
                this.m_sink.m_EditFinishDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowSizeRowEventHandler AllowSizeRow
        {
            add
            {
                this.m_sink.m_AllowSizeRowDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowSizeRowDelegate -= value;
            }
        }

        public event _DCell2000Events_SheetChangedEventHandler SheetChanged
        {
            add
            {
                this.m_sink.m_SheetChangedDelegate += value;
            }
            remove
            {
                this.m_sink.m_SheetChangedDelegate -= value;
            }
        }

        public event _DCell2000Events_InputFormulaEventHandler InputFormula
        {
            add
            {
                this.m_sink.m_InputFormulaDelegate += value;
            }
            remove
            {
                this.m_sink.m_InputFormulaDelegate -= value;
            }
        }

        public event _DCell2000Events_SpinCellScrolledEventHandler SpinCellScrolled
        {
            add
            {
                this.m_sink.m_SpinCellScrolledDelegate += value;
            }
            remove
            {
                this.m_sink.m_SpinCellScrolledDelegate -= value;
            }
        }

        public event _DCell2000Events_StartPrintDocEventHandler StartPrintDoc
        {
            add
            {
                this.m_sink.m_StartPrintDocDelegate += value;
            }
            remove
            {
                this.m_sink.m_StartPrintDocDelegate -= value;
            }
        }

        public event _DCell2000Events_EndPrintDocEventHandler EndPrintDoc
        {
            add
            {
                this.m_sink.m_EndPrintDocDelegate += value;
            }
            remove
            {
                this.m_sink.m_EndPrintDocDelegate -= value;
            }
        }

        public event _DCell2000Events_RadioCellChangedEventHandler RadioCellChanged
        {
            add
            {
                this.m_sink.m_RadioCellChangedDelegate += value;
            }
            remove
            {
                this.m_sink.m_RadioCellChangedDelegate -= value;
            }
        }

        public event _DCell2000Events_SelChangedEventHandler SelChanged
        {
            add
            {
                this.m_sink.m_SelChangedDelegate += value;
            }
            remove
            {
                this.m_sink.m_SelChangedDelegate -= value;
            }
        }

        public event _DCell2000Events_PrintFromPreviewEventHandler PrintFromPreview
        {
            add
            {
                this.m_sink.m_PrintFromPreviewDelegate += value;
            }
            remove
            {
                // A remove stores a new delegate in the field and does not change one that is
                // already being invoked, so a handler taken off while a raise is running can still
                // run in that raise.
                this.m_sink.m_PrintFromPreviewDelegate -= value;
            }
        }

        public event _DCell2000Events_MenuStartEventHandler MenuStart
        {
            add
            {
                this.m_sink.m_MenuStartDelegate += value;
            }
            remove
            {
                this.m_sink.m_MenuStartDelegate -= value;
            }
        }

        public event _DCell2000Events_MenuCommandEventHandler MenuCommand
        {
            add
            {
                this.m_sink.m_MenuCommandDelegate += value;
            }
            remove
            {
                this.m_sink.m_MenuCommandDelegate -= value;
            }
        }

        public event _DCell2000Events_QueryFuncGuideEventHandler QueryFuncGuide
        {
            add
            {
                this.m_sink.m_QueryFuncGuideDelegate += value;
            }
            remove
            {
                this.m_sink.m_QueryFuncGuideDelegate -= value;
            }
        }

        public event _DCell2000Events_FuncGuideEventHandler FuncGuide
        {
            add
            {
                this.m_sink.m_FuncGuideDelegate += value;
            }
            remove
            {
                this.m_sink.m_FuncGuideDelegate -= value;
            }
        }

        public event _DCell2000Events_CalcFuncEventHandler CalcFunc
        {
            add
            {
                this.m_sink.m_CalcFuncDelegate += value;
            }
            remove
            {
                this.m_sink.m_CalcFuncDelegate -= value;
            }
        }

        public event _DCell2000Events_ButtonCellClickedEventHandler ButtonCellClicked
        {
            add
            {
                this.m_sink.m_ButtonCellClickedDelegate += value;
            }
            remove
            {
                this.m_sink.m_ButtonCellClickedDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowMergeEventHandler AllowMerge
        {
            add
            {
                this.m_sink.m_AllowMergeDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowMergeDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowDropEventHandler AllowDrop
        {
            add
            {
                this.m_sink.m_AllowDropDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowDropDelegate -= value;
            }
        }

        public event _DCell2000Events_AllowEditSheetLabelEventHandler AllowEditSheetLabel
        {
            add
            {
                this.m_sink.m_AllowEditSheetLabelDelegate += value;
            }
            remove
            {
                this.m_sink.m_AllowEditSheetLabelDelegate -= value;
            }
        }

        public event _DCell2000Events_ChangeCellEventHandler ChangeCell
        {
            add
            {
                this.m_sink.m_ChangeCellDelegate += value;
            }
            remove
            {
                this.m_sink.m_ChangeCellDelegate -= value;
            }
        }

        public event _DCell2000Events_CompageExpandedEventHandler CompageExpanded
        {
            add
            {
                this.m_sink.m_CompageExpandedDelegate += value;
            }
            remove
            {
                this.m_sink.m_CompageExpandedDelegate -= value;
            }
        }

        /// <summary>
        /// Event names must match the interface's method names exactly, because the second test
        /// finds each event by its method's name and gets a null event when one differs.
        /// </summary>
        public event _DCell2000Events_ChartItemActivedEventHandler ChartItemActived
        {
            add
            {
                this.m_sink.m_ChartItemActivedDelegate += value;
            }
            remove
            {
                this.m_sink.m_ChartItemActivedDelegate -= value;
            }
        }

        public event _DCell2000Events_ChartSeriesActivedEventHandler ChartSeriesActived
        {
            add
            {
                this.m_sink.m_ChartSeriesActivedDelegate += value;
            }
            remove
            {
                this.m_sink.m_ChartSeriesActivedDelegate -= value;
            }
        }

        public event _DCell2000Events_OnBeforePrintOnePageEventHandler OnBeforePrintOnePage
        {
            add
            {
                this.m_sink.m_OnBeforePrintOnePageDelegate += value;
            }
            remove
            {
                this.m_sink.m_OnBeforePrintOnePageDelegate -= value;
            }
        }

        public event _DCell2000Events_OnAfterPrintOnePageEventHandler OnAfterPrintOnePage
        {
            add
            {
                this.m_sink.m_OnAfterPrintOnePageDelegate += value;
            }
            remove
            {
                this.m_sink.m_OnAfterPrintOnePageDelegate -= value;
            }
        }

        public event _DCell2000Events_CalcFuncExEventHandler CalcFuncEx
        {
            add
            {
                this.m_sink.m_CalcFuncExDelegate += value;
            }
            remove
            {
                this.m_sink.m_CalcFuncExDelegate -= value;
            }
        }

        public event _DCell2000Events_DroptreeItemSelectedEventHandler DroptreeItemSelected
        {
            add
            {
                this.m_sink.m_DroptreeItemSelectedDelegate += value;
            }
            remove
            {
                this.m_sink.m_DroptreeItemSelectedDelegate -= value;
            }
        }

        public event _DCell2000Events_FormulaEditEventHandler FormulaEdit
        {
            add
            {
                this.m_sink.m_FormulaEditDelegate += value;
            }
            remove
            {
                this.m_sink.m_FormulaEditDelegate -= value;
            }
        }

        public event _DCell2000Events_OnAddFloatImageEventHandler OnAddFloatImage
        {
            add
            {
                this.m_sink.m_OnAddFloatImageDelegate += value;
            }
            remove
            {
                this.m_sink.m_OnAddFloatImageDelegate -= value;
            }
        }

        public event _DCell2000Events_OnDelFloatImageEventHandler OnDelFloatImage
        {
            add
            {
                this.m_sink.m_OnDelFloatImageDelegate += value;
            }
            remove
            {
                this.m_sink.m_OnDelFloatImageDelegate -= value;
            }
        }

        public event _DCell2000Events_OnSelectFloatImageEventHandler OnSelectFloatImage
        {
            add
            {
                this.m_sink.m_OnSelectFloatImageDelegate += value;
            }
            remove
            {
                this.m_sink.m_OnSelectFloatImageDelegate -= value;
            }
        }

        public event _DCell2000Events_InputCellFormulaEventHandler InputCellFormula
        {
            add
            {
                this.m_sink.m_InputCellFormulaDelegate += value;
            }
            remove
            {
                this.m_sink.m_InputCellFormulaDelegate -= value;
            }
        }

        public event _DCell2000Events_ChartItemSelectedEventHandler ChartItemSelected
        {
            add
            {
                this.m_sink.m_ChartItemSelectedDelegate += value;
            }
            remove
            {
                this.m_sink.m_ChartItemSelectedDelegate -= value;
            }
        }

        public event _DCell2000Events_OnCopyEventHandler OnCopy
        {
            add
            {
                this.m_sink.m_OnCopyDelegate += value;
            }
            remove
            {
                this.m_sink.m_OnCopyDelegate -= value;
            }
        }

        public event _DCell2000Events_OnCutEventHandler OnCut
        {
            add
            {
                this.m_sink.m_OnCutDelegate += value;
            }
            remove
            {
                this.m_sink.m_OnCutDelegate -= value;
            }
        }

        public event _DCell2000Events_OnPasteEventHandler OnPaste
        {
            add
            {
                this.m_sink.m_OnPasteDelegate += value;
            }
            remove
            {
                this.m_sink.m_OnPasteDelegate -= value;
            }
        }

        /// <summary>
        /// KeyDown2 is a separate event with its own sink field, so a handler on KeyDown is not
        /// called for KeyDown2, and a handler on KeyDown2 is not called for KeyDown.
        /// </summary>
        public event _DCell2000Events_KeyDown2EventHandler KeyDown2
        {
            add
            {
                this.m_sink.m_KeyDown2Delegate += value;
            }
            remove
            {
                this.m_sink.m_KeyDown2Delegate -= value;
            }
        }

        /// <summary>
        /// Handlers get keycode by reference and shift by value; setting keycode to 0, as the tests
        /// do after the control passes 13, changes the key the control reads back.
        /// </summary>
        public event _DCell2000Events_KeyDownEventHandler KeyDown
        {
            add
            {
                this.m_sink.m_KeyDownDelegate += value;
            }
            remove
            {
                this.m_sink.m_KeyDownDelegate -= value;
            }
        }
    }
}
