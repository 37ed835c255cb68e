/*
 * Holds the handler lists that the event provider's add and remove accessors combine into, one
 * delegate field for each of its 52 events, plus the cookie the connection point returned when
 * this sink was advised. The fields are internal so that the provider, in the same assembly, can
 * use += and -= on them directly.
 */
namespace CELL50Lib
{
    public sealed partial class _DCell2000Events_SinkHelper
    {
        /// <summary>
        /// The cookie the control's connection point gave when the sink was advised there.
        /// </summary>
        internal int m_dwCookie;

        /// <summary>
        /// The handlers attached for each event; null while none is attached.
        /// </summary>
        internal _DCell2000Events_DropCellSelectedEventHandler m_DropCellSelectedDelegate;
        /// <summary>
        /// Each field is replaced rather than changed on every add or remove, because delegates are
        /// immutable; code that holds an earlier value keeps the old list.
        /// </summary>
        internal _DCell2000Events_CheckCellChangedEventHandler m_CheckCellChangedDelegate;
        internal _DCell2000Events_AllowMoveEventHandler m_AllowMoveDelegate;
        internal _DCell2000Events_AllowSizeColEventHandler m_AllowSizeColDelegate;
        internal _DCell2000Events_AllowInputFormulaEventHandler m_AllowInputFormulaDelegate;
        /// <summary>
        /// Handlers in this list share one approve variable by reference, so the last one to write
        /// it sets what the control gets.
        /// </summary>
        internal _DCell2000Events_AllowEditCellEventHandler m_AllowEditCellDelegate;
        internal _DCell2000Events_AllowDelCellEventHandler m_AllowDelCellDelegate;
        internal _DCell2000Events_AllowChartGuideEventHandler m_AllowChartGuideDelegate;
        internal _DCell2000Events_LeftColChangeEventHandler m_LeftColChangeDelegate;
        internal _DCell2000Events_TopRowChangeEventHandler m_TopRowChangeDelegate;
        /// <summary>
        /// These handlers take only by-value arguments, so nothing written in them returns to the
        /// control.
        /// </summary>
        internal _DCell2000Events_MouseLClickEventHandler m_MouseLClickDelegate;
        internal _DCell2000Events_MouseRClickEventHandler m_MouseRClickDelegate;
        internal _DCell2000Events_MouseDClickEventHandler m_MouseDClickDelegate;
        internal _DCell2000Events_MouseMovingEventHandler m_MouseMovingDelegate;
        /// <summary>
        /// Both text and approve pass by reference through every handler in this list, in the order
        /// the handlers were attached.
        /// </summary>
        internal _DCell2000Events_EditFinishEventHandler m_EditFinishDelegate;
        internal _DCell2000Events_AllowSizeRowEventHandler m_AllowSizeRowDelegate;
        internal _DCell2000Events_SheetChangedEventHandler m_SheetChangedDelegate;
        internal _DCell2000Events_InputFormulaEventHandler m_InputFormulaDelegate;
        internal _DCell2000Events_SpinCellScrolledEventHandler m_SpinCellScrolledDelegate;
        internal _DCell2000Events_StartPrintDocEventHandler m_StartPrintDocDelegate;
        internal _DCell2000Events_EndPrintDocEventHandler m_EndPrintDocDelegate;
        internal _DCell2000Events_RadioCellChangedEventHandler m_RadioCellChangedDelegate;
        internal _DCell2000Events_SelChangedEventHandler m_SelChangedDelegate;
        internal _DCell2000Events_PrintFromPreviewEventHandler m_PrintFromPreviewDelegate;
        internal _DCell2000Events_MenuStartEventHandler m_MenuStartDelegate;
        internal _DCell2000Events_MenuCommandEventHandler m_MenuCommandDelegate;
        internal _DCell2000Events_QueryFuncGuideEventHandler m_QueryFuncGuideDelegate;
        internal _DCell2000Events_FuncGuideEventHandler m_FuncGuideDelegate;
        internal _DCell2000Events_CalcFuncEventHandler m_CalcFuncDelegate;
        internal _DCell2000Events_ButtonCellClickedEventHandler m_ButtonCellClickedDelegate;
        internal _DCell2000Events_AllowMergeEventHandler m_AllowMergeDelegate;
        internal _DCell2000Events_AllowDropEventHandler m_AllowDropDelegate;
        internal _DCell2000Events_AllowEditSheetLabelEventHandler m_AllowEditSheetLabelDelegate;
        internal _DCell2000Events_ChangeCellEventHandler m_ChangeCellDelegate;
        internal _DCell2000Events_CompageExpandedEventHandler m_CompageExpandedDelegate;
        internal _DCell2000Events_ChartItemActivedEventHandler m_ChartItemActivedDelegate;
        internal _DCell2000Events_ChartSeriesActivedEventHandler m_ChartSeriesActivedDelegate;
        internal _DCell2000Events_OnBeforePrintOnePageEventHandler m_OnBeforePrintOnePageDelegate;
        internal _DCell2000Events_OnAfterPrintOnePageEventHandler m_OnAfterPrintOnePageDelegate;
        /// <summary>
        /// This list is separate from m_CalcFuncDelegate, so a handler on one of the two events
        /// never runs for the other.
        /// </summary>
        internal _DCell2000Events_CalcFuncExEventHandler m_CalcFuncExDelegate;
        internal _DCell2000Events_DroptreeItemSelectedEventHandler m_DroptreeItemSelectedDelegate;
        internal _DCell2000Events_FormulaEditEventHandler m_FormulaEditDelegate;
        internal _DCell2000Events_OnAddFloatImageEventHandler m_OnAddFloatImageDelegate;
        internal _DCell2000Events_OnDelFloatImageEventHandler m_OnDelFloatImageDelegate;
        internal _DCell2000Events_OnSelectFloatImageEventHandler m_OnSelectFloatImageDelegate;
        internal _DCell2000Events_InputCellFormulaEventHandler m_InputCellFormulaDelegate;
        internal _DCell2000Events_ChartItemSelectedEventHandler m_ChartItemSelectedDelegate;
        internal _DCell2000Events_OnCopyEventHandler m_OnCopyDelegate;
        internal _DCell2000Events_OnCutEventHandler m_OnCutDelegate;
        internal _DCell2000Events_OnPasteEventHandler m_OnPasteDelegate;
        /// <summary>
        /// This list and m_KeyDownDelegate below are separate; the tests raise KeyDown with keycode
        /// 13 and read back 0 after a handler sets it.
        /// </summary>
        internal _DCell2000Events_KeyDown2EventHandler m_KeyDown2Delegate;
        internal _DCell2000Events_KeyDownEventHandler m_KeyDownDelegate;
    }
}
