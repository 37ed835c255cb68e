/*
 * Declares the managed view of a COM control's outgoing event interface, so .NET code can receive
 * the events the control raises. The interface is a pure dispatch interface. The control raises
 * each event by dispatch id, and the runtime routes the call to the method that carries that id.
 * Many events pass an approve, processed, hasguide or bAccepted value by reference, so the
 * receiver can write an answer back to the control before the call returns. The sink helper in
 * this namespace implements the interface and forwards each call to a delegate.
 */
namespace CELL50Lib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM type instead of defining a
    /// new one. InterfaceIsIDispatch means calls arrive through IDispatch::Invoke, so each method
    /// is found by its DispId and not by its place in the declaration. The ids run without gaps
    /// from 1 to 0x33 (51), written partly in hex and partly in decimal, plus one negative id.
    /// Changing an id here would route the control's call for that number to a different method or
    /// to none.
    /// </summary>
    [ComImport, Guid("F53A643C-65AE-4147-9AAC-1E289474D747"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCell2000Events
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body; the runtime
        /// supplies the call plumbing. PreserveSig keeps the signature exactly as declared, with no
        /// HRESULT rewriting. Every method below carries this same pair of attributes and differs
        /// only in its DispId, though the two attributes appear in varying order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void DropCellSelected(int col, int row);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CheckCellChanged(int col, int row);
        /// <summary>
        /// Here and on every method with a ref int approve, a handler may overwrite approve, and
        /// the changed value goes back to the caller when the call returns. A handler that leaves
        /// it alone returns whatever value came in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void AllowMove(int oldcol, int oldrow, int newcol, int newrow, ref int approve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void AllowSizeCol(int col, int row, ref int approve);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AllowInputFormula(int col, int row, ref int approve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void AllowEditCell(int col, int row, ref int approve);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AllowDelCell(int col, int row, ref int approve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void AllowChartGuide(int col, int row, ref int approve);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LeftColChange(int oldcol, int newcol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void TopRowChange(int oldrow, int newrow);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseLClick(int col, int row, int updn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void MouseRClick(int col, int row, int updn);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDClick(int col, int row);
        /// <summary>
        /// nFlags comes before the cell and the pixel position x, y. The sink helper must forward
        /// the arguments in exactly this order, because all five are int and a swap would still
        /// compile.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMoving(int nFlags, int col, int row, int x, int y);
        /// <summary>
        /// Both text and approve are by reference, so a receiver can replace the edited string as
        /// well as answer. BStr marshalling converts the string in both directions across the COM
        /// boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void EditFinish([MarshalAs(UnmanagedType.BStr)] ref string text, ref int approve);
        /// <summary>
        /// 0x10 is 16, so this continues straight on from DispId(15) above. In this list the hex
        /// and decimal spellings are interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void AllowSizeRow(int col, int row, ref int approve);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SheetChanged(int oldsheet, int newsheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        void InputFormula(int col, int row, ref int processed);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void SpinCellScrolled(int col, int row);
        /// <summary>
        /// DispId(20) is written in decimal between 0x13 (19) and 0x15 (21). Dispatch matches the
        /// number, not the notation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void StartPrintDoc(int dc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void EndPrintDoc(int dc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void RadioCellChanged(int col, int row);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void SelChanged(int oldcol, int oldrow, int newcol, int newrow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        void PrintFromPreview(ref int processed);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MenuStart(int col, int row, int Section);
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MenuCommand(int col, int row, int itemid);
        /// <summary>
        /// name is an in-only BStr and hasguide is by reference, so only hasguide can carry an
        /// answer back.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryFuncGuide([MarshalAs(UnmanagedType.BStr)] string name, ref int hasguide);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        void FuncGuide(int parentwnd, [MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CalcFunc([MarshalAs(UnmanagedType.BStr)] string name, int rettype, int paranum);
        /// <summary>
        /// 30 is 0x1e, which follows 0x1d above.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ButtonCellClicked(int col, int row, int sheetindex);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AllowMerge(int c1, int r1, int c2, int r2, ref int approve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void AllowDrop(int col1, int row1, int col2, int row2, int dropcol, int droprow, ref int approve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        void AllowEditSheetLabel(int sheet, ref int approve);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeCell(int col, int row, [MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CompageExpanded(int type, int start, int end, int expand);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChartItemActived(int col, int row, int sheet);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChartSeriesActived(int col1, int row1, int col2, int row2, int sheet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        void OnBeforePrintOnePage(int PageNo, int TotalPages);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void OnAfterPrintOnePage();
        /// <summary>
        /// 40 is 0x28, which follows 0x27 above.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        void CalcFuncEx(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int rettype, int paramnum);
        /// <summary>
        /// This is the only event whose answer is a ref bool instead of a ref int. A handler
        /// delegate must match this bool parameter, not the int used by the approve events.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DroptreeItemSelected(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string szItemData, ref bool bAccepted);
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FormulaEdit(int col, int row, [MarshalAs(UnmanagedType.BStr)] string formula);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnAddFloatImage(int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int imgindex);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDelFloatImage(int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int imgindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        void OnSelectFloatImage(int sheet, [MarshalAs(UnmanagedType.BStr)] string name, int imgindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        void InputCellFormula(int col, int row, int sheet, [MarshalAs(UnmanagedType.BStr)] string formula);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChartItemSelected(int sheet, int chartIndex, int series, int point);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCopy(int col1, int row1, int col2, int row2, ref int approve);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        void OnCut(int col1, int row1, int col2, int row2, ref int approve);
        /// <summary>
        /// 50 is 0x32, which sits between 0x31 and 0x33.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPaste(int col, int row, ref int approve);
        /// <summary>
        /// This event passes key code and shift as int, together with cell and sheet, under its own
        /// DispId 0x33. It is a separate call from KeyDown below, and a sink has to handle each of
        /// the two independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        void KeyDown2(int col, int row, int sheet, int keycode, int shift, ref int approve);
        /// <summary>
        /// -602 is negative, in the range COM reserves for standard dispatch ids. Unlike KeyDown2,
        /// this event uses short parameters with keycode by reference, so a receiver's change to
        /// keycode is written back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-602)]
        void KeyDown(ref short keycode, short shift);
    }
}
