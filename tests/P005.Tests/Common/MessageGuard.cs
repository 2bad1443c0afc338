using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit.Sdk;

[assembly: P005.Tests.MessageGuard]

namespace P005.Tests
{
    /// <summary>
    /// A message box that no test helper answers (TestUtil.Answer, Run, Modal... answer theirs within 100 ms) is closed
    /// once it has stood for a second, and fails the test it appeared in with its text, instead of blocking the run.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class MessageGuardAttribute : BeforeAfterTestAttribute
    {
        static readonly List<string> unexpected = new List<string>();
        static readonly HashSet<Form> standing = new HashSet<Form>();
        Timer timer;

        public override void Before(MethodInfo test)
        {
            unexpected.Clear();
            standing.Clear();
            timer = new Timer { Interval = 1000 };
            timer.Tick += delegate
            {
                var boxes = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList();
                standing.IntersectWith(boxes);
                foreach (Form f in boxes)
                    if (!standing.Add(f))
                    {
                        unexpected.Add(TestUtil.Get<string>(f, "msgbox_text"));
                        f.DialogResult = DialogResult.Cancel;
                    }
            };
            timer.Start();
        }

        public override void After(MethodInfo test)
        {
            timer.Stop();
            timer.Dispose();
            if (unexpected.Count > 0)
                throw new XunitException("unexpected message box: " + string.Join(" | ", unexpected));
        }
    }
}
