using System;
using System.IO;
using System.Reflection;
using Xunit;

// The editor's forms share one message loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Sample
{
	// A new data folder written by the sample data writer.
	public static string Folder()
	{
		string folder = Path.Combine(Path.GetTempPath(), "cm4-" + Guid.NewGuid().ToString("N"));
		SampleData.SampleDataWriter.Write(folder);
		return folder;
	}

	// A private field of a form, as the form itself reaches it.
	public static T Field<T>(object owner, string name)
	{
		return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}
}
