using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms run on the test thread; tests one after another, as Windows Forms wants.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WXCH455Tests
{
    /// <summary>Reaches a form's private members and pumps its messages.</summary>
    internal static class FormHelper
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Private).GetValue(target);
        }

        public static void SetField(object target, string name, object value)
        {
            target.GetType().GetField(name, Private).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Private).Invoke(target, args);
        }

        /// <summary>Processes window messages until the condition holds; fails after 10 seconds.</summary>
        public static void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
