/*
 * Helpers for finding WinForms controls and waiting on the UI thread. The assembly setting runs
 * tests one at a time, because they share forms and the static ADComm connection.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReaderSDK.Tests
{
    /// <summary>Finds controls by their designer names and pumps the UI thread while waiting.</summary>
    internal static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants and takes the first match; an absent name throws instead of
            // returning null.
            return (T)root.Controls.Find(name, true)[0];
        }

        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                // Lets the UI thread handle events and replies during the wait, for up to five
                // seconds.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }
    }
}
