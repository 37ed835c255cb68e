namespace CELL50Lib.Example
{
    using System;
    using CELL50Lib.Stubs;

    /// <summary>
    /// Attaches handlers to the events of the grid control's stand-in, as a program hosting the
    /// control would, raises them and prints what the handlers saw and what the control got back.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            GridControl control = new GridControl();
            _DCell2000Events_EventProvider events = new _DCell2000Events_EventProvider(control);
            events.MouseLClick += (int col, int row, int updn) => Console.WriteLine("MouseLClick: cell " + col + "," + row);
            // Held in a variable because taking a handler off needs an equal delegate, and the
            // lambdas passed straight to += cannot be removed later.
            _DCell2000Events_AllowEditCellEventHandler allowEditCell = (int col, int row, ref int approve) =>
            {
                Console.WriteLine("AllowEditCell: cell " + col + "," + row + ", approve " + approve);
                // Row 1 is refused: the loop below sends rows 1 and 2, so the control gets approve
                // 0 and then 1.
                approve = row == 1 ? 0 : 1;
            };
            events.AllowEditCell += allowEditCell;
            events.EditFinish += (ref string text, ref int approve) =>
            {
                Console.WriteLine("EditFinish: text \"" + text + "\"");
                text = text.Trim();
            };

            control.Raise(sink => sink.MouseLClick(2, 3, 1));
            for (int row = 1; row <= 2; row++)
            {
                int approved = 1;
                // approved is captured by the lambda, so the ref argument is this loop's own
                // variable and the handler's answer can be read after Raise.
                control.Raise(sink => sink.AllowEditCell(2, row, ref approved));
                Console.WriteLine("  control got approve " + approved);
            }
            string typed = "  total  ";
            int accepted = 1;
            control.Raise(sink => sink.EditFinish(ref typed, ref accepted));
            Console.WriteLine("  control got text \"" + typed + "\"");

            events.AllowEditCell -= allowEditCell;
            int kept = 1;
            control.Raise(sink => sink.AllowEditCell(2, 1, ref kept));
            Console.WriteLine("AllowEditCell with no handler: control keeps approve " + kept);
        }
    }
}
