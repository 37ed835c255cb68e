namespace CELL50Lib.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using CELL50Lib.Stubs;
    using Xunit;

    public class EventProviderTests
    {
        [Fact]
        public void HandlersSeeTheControlsArgumentsAndTheirAnswersReachTheControl()
        {
            GridControl control = new GridControl();
            _DCell2000Events_EventProvider events = new _DCell2000Events_EventProvider(control);
            List<string> seen = new List<string>();
            events.MouseLClick += (int col, int row, int updn) => seen.Add("MouseLClick " + col + "," + row + "," + updn);
            events.AllowEditCell += (int col, int row, ref int approve) =>
            {
                seen.Add("AllowEditCell " + col + "," + row + "," + approve);
                approve = 0;
            };
            events.EditFinish += (ref string text, ref int approve) =>
            {
                seen.Add("EditFinish " + text + "," + approve);
                text = text.Trim();
            };
            events.KeyDown += (ref short keycode, short shift) =>
            {
                seen.Add("KeyDown " + keycode + "," + shift);
                keycode = 0;
            };

            // approved is shared by AllowEditCell and EditFinish, so EditFinish sees the 0 that
            // the AllowEditCell handler wrote, as the expected "EditFinish  42 ,0" shows.
            int approved = 1;
            string typed = " 42 ";
            short key = 13;
            control.Raise(sink => sink.MouseLClick(3, 4, 1));
            control.Raise(sink => sink.AllowEditCell(2, 5, ref approved));
            control.Raise(sink => sink.EditFinish(ref typed, ref approved));
            control.Raise(sink => sink.KeyDown(ref key, 2));

            Assert.Equal(new[] { "MouseLClick 3,4,1", "AllowEditCell 2,5,1", "EditFinish  42 ,0", "KeyDown 13,2" }, seen);
            Assert.Equal(0, approved);
            Assert.Equal("42", typed);
            Assert.Equal(0, key);

            // Every event of the interface reaches the handler attached under its name.
            control = new GridControl();
            // A fresh control and provider, so the handlers attached above add no entries during
            // the reflection pass.
            events = new _DCell2000Events_EventProvider(control);
            seen.Clear();
            MethodInfo[] methods = typeof(_DCell2000Events).GetMethods();
            foreach (MethodInfo method in methods)
            {
                EventInfo e = typeof(_DCell2000Events_EventProvider).GetEvent(method.Name);
                // Builds a lambda of the event's delegate type with parameters that match the
                // method's, including by-reference ones, and a body that only adds the method's
                // name to seen.
                ParameterExpression[] parameters = method.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
                e.AddEventHandler(events, Expression.Lambda(e.EventHandlerType, Expression.Call(Expression.Constant(seen), "Add", null, Expression.Constant(method.Name)), parameters).Compile());
                // Each argument is the element of a fresh one-element array, which makes it its
                // type's default; for a by-reference parameter the element type is used.
                object[] args = method.GetParameters().Select(p => System.Array.CreateInstance(p.ParameterType.GetElementType() ?? p.ParameterType, 1).GetValue(0)).ToArray();
                // Each handler is attached just before its method is raised, and earlier handlers
                // stay attached, so an extra entry in seen would mean a method reached a second
                // event.
                control.Raise(sink => method.Invoke(sink, args));
            }
            // 52 methods, matching the 52 events the provider declares.
            Assert.Equal(52, methods.Length);
            Assert.Equal(methods.Select(m => m.Name), seen);
        }

        [Fact]
        public void AHandlerTakenOffNoLongerRunsAndWithNoneTheControlKeepsItsValues()
        {
            GridControl control = new GridControl();
            _DCell2000Events_EventProvider events = new _DCell2000Events_EventProvider(control);
            List<string> ran = new List<string>();
            _DCell2000Events_AllowEditCellEventHandler refuse = (int col, int row, ref int approve) =>
            {
                ran.Add("refuse");
                approve = 0;
            };
            _DCell2000Events_AllowEditCellEventHandler log = (int col, int row, ref int approve) => ran.Add("log");
            events.AllowEditCell += refuse;
            events.AllowEditCell += log;
            // Removing refuse leaves only log, so the raise runs log alone and approved stays 1.
            events.AllowEditCell -= refuse;

            int approved = 1;
            control.Raise(sink => sink.AllowEditCell(1, 1, ref approved));
            Assert.Equal(new[] { "log" }, ran);
            Assert.Equal(1, approved);

            events.AllowEditCell -= log;
            string typed = " 42 ";
            // With log removed too, neither raise runs a handler: ran is unchanged, and approved
            // and typed keep the values the control passed.
            control.Raise(sink => sink.AllowEditCell(1, 1, ref approved));
            control.Raise(sink => sink.EditFinish(ref typed, ref approved));
            Assert.Equal(new[] { "log" }, ran);
            Assert.Equal(1, approved);
            Assert.Equal(" 42 ", typed);
        }
    }
}
