using System;
using System.Collections.Concurrent;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalreTro.Tests
{
	/// <summary>
	/// Runs the tests' Windows Forms code on one STA thread for the whole run: Mono's Windows Forms
	/// does not survive windows made on one thread after another.
	/// </summary>
	static class Ui
	{
		static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

		static Ui()
		{
			Thread thread = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
		}

		public static T Run<T>(Func<T> body)
		{
			T result = default(T);
			Exception failure = null;
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				Work.Add(() => { try { result = body(); } catch (Exception e) { failure = e; } finally { done.Set(); } });
				done.WaitOne();
			}
			if (failure != null) throw new Exception("failed on the UI thread", failure);
			return result;
		}

		public static void Run(Action body)
		{
			Run(() => { body(); return 0; });
		}
	}
}
