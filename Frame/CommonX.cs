/*
 * Static helpers for forms: calling an instance method by name through reflection, on one object
 * or on a whole control tree, adding a control to a parent in one call, and Win32 imports for
 * reading and setting the system clock. RunContainerAllMethod builds on RunMethod, and both
 * two-argument overloads pass null as the argument list.
 */
namespace Frame
{
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Windows.Forms;

    public partial class CommonX
    {
        private static string Regist_AppName = "SG_LSZ";

        public static bool RunContainerAllMethod(object obj, string methodName)
        {
            return RunContainerAllMethod(obj, methodName, null);
        }

        public static bool RunMethod(object obj, string methodName)
        {
            return RunMethod(obj, methodName, null);
        }

        /// <summary>
        /// Calls obj's method (public or not) by reflection; false when obj has none of that name.
        /// </summary>
        public static bool RunMethod(object obj, string methodName, object[] args)
        {
            // Only instance methods are searched, so a static method of that name gives false; an
            // overloaded name makes GetMethod throw AmbiguousMatchException, and a null obj throws
            // before any lookup.
            System.Reflection.MethodInfo method = obj.GetType().GetMethod(methodName,
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (method == null)
            {
                return false;
            }
            // args must match the parameter list (null for none); an exception thrown by the
            // called method comes out wrapped in TargetInvocationException.
            method.Invoke(obj, args);
            return true;
        }

        public static bool RunContainerAllMethod(object obj, string methodName, object[] args)
        {
            // Depth-first: the object's own method runs before its children's. Every child is
            // visited whatever the earlier results were, and the result is true if any object in
            // the tree had the method, e.g. a form without it holding one panel with it gives
            // true.
            bool ran = RunMethod(obj, methodName, args);
            Control control = obj as Control;
            if (control != null)
            {
                foreach (Control child in control.Controls)
                {
                    ran = RunContainerAllMethod(child, methodName, args) | ran;
                }
            }
            return ran;
        }

        /// <summary>
        /// Designer shorthand: names control, gives it its text and bounds and adds it to parent.
        /// </summary>
        public static T Add<T>(Control parent, T control, string name, string text, int x, int y, int width, int height) where T : Control
        {
            control.Name = name;
            control.Text = text;
            control.SetBounds(x, y, width, height);
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Both Win32 clock calls read or write the time in UTC, not local time.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern bool SetSystemTime(ref SYSTEMTIME TransTime);
        [DllImport("Kernel32.dll")]
        private static extern void GetSystemTime(ref SYSTEMTIME lpSystemTime);
        /// <summary>
        /// Field order and ushort widths must match the native SYSTEMTIME layout, because the
        /// struct is passed to the API by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }
    }
}
