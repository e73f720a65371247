/*
 * Checks that commons-io's FileCleaningTracker and the static FileCleaner delete tracked files and
 * directories once the JVM collects the marker object registered with each one. Each test writes
 * files under its own temp directory and tracks them with markers. It then disposes the markers so
 * that only the JVM decides when they die, and calls CollectUntil until the paths are gone and the
 * track count is back where it started. Dispose removes the whole directory tree, including
 * anything a Normal strategy left in place.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Runtime;
using Org.Apache.Commons.IO;
using Xunit;

namespace GarleLor.Tests {
	// Job J7: FileCleaningTracker and FileCleaner; commons-io's reaper thread deletes each file once
	// the JVM has collected its marker.
	public class FileCleaningTests : IDisposable {
		/// <summary>
		/// xUnit builds a new instance for each test, so the GUID-named directory gives every test
		/// its own files.
		/// </summary>
		readonly string dir = Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "garlelor-clean-" + Guid.NewGuid ().ToString ("N"))).FullName;

		public void Dispose () => Directory.Delete (dir, true);

		string NewFile (string name)
		{
			var path = Path.Combine (dir, name);
			// Creating the parent lets names such as forced/inner.txt make a subdirectory, which
			// the tests then track as a directory.
			Directory.CreateDirectory (Path.GetDirectoryName (path));
			// The content is just the name; only the file's existence matters to the tracker.
			File.WriteAllText (path, name);
			return path;
		}

		/// <summary>
		/// A tracked path may be a file or a directory, so a removed path must be absent as both.
		/// </summary>
		static bool Exists (string path) => File.Exists (path) || Directory.Exists (path);

		// The host's part: the JVM collects garbage until done () holds, for up to 10 s.
		static void CollectUntil (Func<bool> done)
		{
			IntPtr system = JNIEnv.FindClass ("java/lang/System");
			IntPtr gc = JNIEnv.GetStaticMethodID (system, "gc", "()V");
			// Each pass asks the JVM for a collection and then sleeps 50 ms, so the loop ends soon
			// after done holds; if time runs out, the callers' asserts report the failure.
			for (var until = DateTime.UtcNow.AddSeconds (10); !done () && DateTime.UtcNow < until; Thread.Sleep (50))
				JNIEnv.CallStaticVoidMethod (system, gc);
			// JNIEnv.FindClass returns a global reference, which stays usable across the loop and
			// must be released at the end.
			JNIEnv.DeleteGlobalRef (system);
		}

		[Fact]
		public void DeletesTheFileOnceItsMarkerIsCollected ()
		{
			string path = NewFile ("report.tmp");
			var tracker = new FileCleaningTracker ();
			var marker = new Java.Lang.Object ();
			tracker.Track (new Java.IO.File (path), marker);
			Assert.Equal (1, tracker.TrackCount);

			// Disposing drops the managed side's hold on the Java marker, so a JVM collection can
			// reclaim it and queue the file for deletion.
			marker.Dispose ();
			CollectUntil (() => !File.Exists (path) && tracker.TrackCount == 0);
			Assert.False (File.Exists (path));
			Assert.Equal (0, tracker.TrackCount);
			// Stops the tracker's reaper thread once nothing is left tracked, so the thread does
			// not outlive the test.
			tracker.ExitWhenFinished ();
		}

		[Fact]
		public void TrackByPathWithStrategiesThenExitWhenFinished ()
		{
			string byPath = NewFile ("by-path.tmp");
			string forced = Path.GetDirectoryName (NewFile ("forced/inner.txt"));
			string kept = Path.GetDirectoryName (NewFile ("kept/inner.txt"));
			var tracker = new FileCleaningTracker ();
			var markers = Enumerable.Range (0, 3).Select (i => new Java.Lang.Object ()).ToArray ();
			tracker.Track (byPath, markers [0]);
			// Force deletes the directory even though inner.txt is still inside it.
			tracker.Track (forced, markers [1], FileDeleteStrategy.Force);
			// The normal strategy does not delete a directory that is not empty.
			tracker.Track (new Java.IO.File (kept), markers [2], FileDeleteStrategy.Normal);
			Assert.Equal (3, tracker.TrackCount);

			foreach (var m in markers)
				m.Dispose ();
			// kept is left out of the condition because it must survive; the count reaching zero
			// shows that its entry was still processed.
			CollectUntil (() => !Exists (byPath) && !Exists (forced) && tracker.TrackCount == 0);
			Assert.False (File.Exists (byPath));
			Assert.False (Directory.Exists (forced));
			// The Normal strategy's delete fails on the non-empty directory, so both the directory
			// and its file stay.
			Assert.True (File.Exists (Path.Combine (kept, "inner.txt")));
			Assert.Equal (0, tracker.TrackCount);

			tracker.ExitWhenFinished ();
			using var late = new Java.Lang.Object ();
			// After ExitWhenFinished the tracker refuses new entries with IllegalStateException
			// and adds nothing to its count.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => tracker.Track (NewFile ("late.tmp"), late));
			Assert.Equal ("java.lang.IllegalStateException", e.JavaClassName);
			Assert.Equal (0, tracker.TrackCount);
		}

		[Fact]
		public void FileCleanerHandsOnToItsStaticTracker ()
		{
			string[] paths = { NewFile ("a.tmp"), NewFile ("b.tmp"), NewFile ("c.tmp"), Path.GetDirectoryName (NewFile ("d/inner.txt")) };
			var markers = paths.Select (p => new Java.Lang.Object ()).ToArray ();
			// The static methods act on this shared instance, so both counts move together.
			var tracker = FileCleaner.Instance;
			// The tracker is shared across tests, so every count is checked against the value
			// taken here.
			int before = FileCleaner.TrackCount;
			FileCleaner.Track (new Java.IO.File (paths [0]), markers [0]);
			FileCleaner.Track (new Java.IO.File (paths [1]), markers [1], FileDeleteStrategy.Normal);
			FileCleaner.Track (paths [2], markers [2]);
			FileCleaner.Track (paths [3], markers [3], FileDeleteStrategy.Force);
			Assert.Equal (before + 4, FileCleaner.TrackCount);
			Assert.Equal (before + 4, tracker.TrackCount);

			foreach (var m in markers)
				m.Dispose ();
			// Waits until all four paths, three files and one forced directory, are gone and the
			// shared count is back to its earlier value.
			CollectUntil (() => !paths.Any (Exists) && FileCleaner.TrackCount == before);
			Assert.DoesNotContain (paths, Exists);
			Assert.Equal (before, tracker.TrackCount);
		}
	}
}
