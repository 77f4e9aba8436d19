using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms run modally on the test's thread, as the program runs them; these timers act from
// inside their loops.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static class Ui
{
	// Acts once on the first visible open form that matches, as soon as there is one.
	public static void When(Func<Form, bool> match, Action<Form> act)
	{
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += delegate
		{
			Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
			if (form != null)
			{
				timer.Dispose();
				act(form);
			}
		};
		timer.Start();
	}

	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}
}
