/*
 * Exercises commons-io file filters through the Java binding against a fixed set of files. The
 * constructor writes four files of 10, 100, 1000 and 5 bytes, backdates old.txt, and makes three
 * empty directories, all inside a temp directory that belongs to the instance. Most filters are
 * tried through both Accept overloads: one takes a Java File, the other a parent directory and a
 * name. F builds the Java File for a name in that directory, and BinFiles is a filter written in
 * C# that is handed to the Java combinators. Dispose deletes the whole tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Org.Apache.Commons.IO;
using Org.Apache.Commons.IO.Filefilter;
using Xunit;

namespace GarleLor.Tests {
	// Job J8: commons-io's file filters through the binding, on files made for each test.
	public class FileFilterTests : IDisposable {
		readonly string dir = Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "garlelor-filters-" + Guid.NewGuid ().ToString ("N"))).FullName;
		/// <summary>
		/// The same directory as a Java File; it is the parent argument in the two-argument Accept
		/// calls.
		/// </summary>
		readonly Java.IO.File jdir;
		/// <summary>
		/// A fixed UTC time stamped on old.txt, so the age filters have a file well before their
		/// cutoff while the other files carry the current time.
		/// </summary>
		static readonly DateTime Old = new DateTime (2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public FileFilterTests ()
		{
			jdir = new Java.IO.File (dir);
			// The sizes serve the size tests: 10 and 100 sit on the two ends of the 10..100 range,
			// and 1000 lies outside it.
			foreach (var (name, size) in new [] { ("log1.txt", 10), ("LOG2.TXT", 100), ("data.bin", 1000), ("old.txt", 5) })
				File.WriteAllBytes (Path.Combine (dir, name), new byte [size]);
			File.SetLastWriteTimeUtc (Path.Combine (dir, "old.txt"), Old);
			// .svn and CVS exist so that the SVN-aware and CVS-aware wrappers have real
			// directories to turn away.
			foreach (var name in new [] { "logs", ".svn", "CVS" })
				Directory.CreateDirectory (Path.Combine (dir, name));
		}

		public void Dispose () => Directory.Delete (dir, true);

		Java.IO.File F (string name) => new Java.IO.File (Path.Combine (dir, name));

		[Fact]
		public void PrefixFilterPicksFilesByName ()
		{
			var logs = new PrefixFileFilter ("log");
			Assert.True (logs.Accept (F ("log1.txt")));
			Assert.False (logs.Accept (F ("data.bin")));
			// logs is a directory, yet it passes, because the prefix filter checks only the name.
			Assert.True (logs.Accept (jdir, "logs"));
			// Matching is case-sensitive by default, so "log" does not match LOG2.TXT.
			Assert.False (logs.Accept (jdir, "LOG2.TXT"));
		}

		[Fact]
		public void PrefixesFromArraysAndListsWithCase ()
		{
			var names = new [] { "data", "LOG" };
			Assert.True (new PrefixFileFilter (names).Accept (F ("data.bin")));
			// With several prefixes any one may match; neither data nor LOG starts log1.txt under
			// the default case rule.
			Assert.False (new PrefixFileFilter (names).Accept (F ("log1.txt")));
			Assert.True (new PrefixFileFilter (names, IOCase.Insensitive).Accept (jdir, "log1.txt"));
			// Building the filter leaves the caller's array in its original order and content.
			Assert.Equal (new [] { "data", "LOG" }, names);
			var list = new List<string> { "da", "LOG" };
			// The list form works like the array form: LOG2.TXT passes through its LOG entry.
			Assert.True (new PrefixFileFilter (list).Accept (jdir, "LOG2.TXT"));
			Assert.False (new PrefixFileFilter (list, IOCase.Sensitive).Accept (F ("log1.txt")));
			Assert.True (new PrefixFileFilter ("LOG", IOCase.Insensitive).Accept (F ("log1.txt")));
			// This system's case rule (Linux): sensitive.
			Assert.False (new PrefixFileFilter ("LOG", IOCase.System).Accept (F ("log1.txt")));
			// A null prefix is rejected in the Java constructor, and the message names the prefix
			// argument.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => new PrefixFileFilter ((string) null));
			Assert.Contains ("prefix", e.Message);
		}

		[Fact]
		public void NotAndOrCombineFiltersAndKeepTheirLists ()
		{
			var txt = FileFilterUtils.SuffixFileFilter (".txt");
			var log = new PrefixFileFilter ("log");
			// NotFileFilter inverts its inner filter, so any name without the .txt suffix passes.
			var not = new NotFileFilter (txt);
			Assert.True (not.Accept (F ("data.bin")));
			Assert.False (not.Accept (jdir, "old.txt"));

			var and = new AndFileFilter (log, txt);
			Assert.True (and.Accept (F ("log1.txt")));
			// logs has the prefix but not the .txt suffix, so the AND of both fails.
			Assert.False (and.Accept (jdir, "logs"));
			// old.txt ends in .txt and does not start with log, so both members of the list accept
			// it.
			Assert.True (new AndFileFilter (new List<IOFileFilter> { txt, new NotFileFilter (log) }).Accept (F ("old.txt")));
			var or = new OrFileFilter (log, txt);
			Assert.True (or.Accept (F ("old.txt")));
			// One match is enough for OR: logs passes on its prefix alone.
			Assert.True (or.Accept (jdir, "logs"));
			Assert.False (or.Accept (F ("data.bin")));
			// FileFilters returns the members in the order they were given.
			Assert.Equal (new object [] { log, txt }, new OrFileFilter (new List<IOFileFilter> { log, txt }).FileFilters);

			// Empty lists accept nothing; the lists change through add, remove and set.
			foreach (var f in new AbstractFileFilter [] { new AndFileFilter (), new OrFileFilter () }) {
				var list = (IConditionalFileFilter) f;
				Assert.False (f.Accept (F ("log1.txt")));
				// filters is read before the add and still shows log afterwards, so the property
				// reads through to the filter's live list.
				var filters = list.FileFilters;
				list.AddFileFilter (log);
				Assert.Equal (new object [] { log }, filters);
				// With only log in the list, AND and OR both reduce to the prefix check.
				Assert.True (f.Accept (jdir, "log1.txt"));
				Assert.True (list.RemoveFileFilter (log));
				// Removing a filter that is no longer in the list returns false and does not
				// throw.
				Assert.False (list.RemoveFileFilter (log));
				Assert.Empty (list.FileFilters);
				list.FileFilters = new List<IOFileFilter> { FileFilterUtils.DirectoryFileFilter (), log };
				Assert.Equal (2, list.FileFilters.Count);
				// The list that Java hands out is a read-only view, so a change to it fails.
				Assert.ThrowsAny<Java.Lang.Throwable> (() => list.FileFilters.Add (txt));
				Assert.True (f.Accept (F ("logs")));
				// log1.txt passes log but fails the directory check, so only OR accepts it.
				Assert.Equal (f is OrFileFilter, f.Accept (F ("log1.txt")));
			}
			// A null inner filter is refused when the NotFileFilter is built.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => new NotFileFilter (null));
		}

		[Fact]
		public void DelegateOverJavaFiltersAndConstantFilters ()
		{
			// The cast selects the DelegateFileFilter constructor that takes a java.io.FileFilter.
			var dirs = new DelegateFileFilter ((Java.IO.IFileFilter) FileFilterUtils.DirectoryFileFilter ());
			Assert.True (dirs.Accept (F ("logs")));
			// log1.txt is a plain file, so the delegated directory check rejects it.
			Assert.False (dirs.Accept (jdir, "log1.txt"));
			// This cast selects the constructor that takes a java.io.FilenameFilter, so the
			// delegate judges by name.
			var names = new DelegateFileFilter ((Java.IO.IFilenameFilter) new PrefixFileFilter ("data"));
			Assert.True (names.Accept (F ("data.bin")));
			Assert.False (names.Accept (jdir, "log1.txt"));

			var missing = F ("missing.txt");
			Assert.True (CanReadFileFilter.CanRead.Accept (F ("log1.txt")));
			// A missing file counts as unreadable: CanRead rejects it, CannotRead accepts it, and
			// ReadOnly turns it down too.
			Assert.False (CanReadFileFilter.CanRead.Accept (missing));
			Assert.True (CanReadFileFilter.CannotRead.Accept (missing));
			Assert.False (CanReadFileFilter.ReadOnly.Accept (missing));
			Assert.True (CanWriteFileFilter.CanWrite.Accept (F ("log1.txt")));
			Assert.False (CanWriteFileFilter.CannotWrite.Accept (F ("log1.txt")));
			// A missing file cannot be written either, so CannotWrite accepts it.
			Assert.True (CanWriteFileFilter.CannotWrite.Accept (missing));
			// Both static fields behave as a directory check.
			Assert.True (DirectoryFileFilter.Directory.Accept (F ("logs")));
			Assert.False (DirectoryFileFilter.Instance.Accept (F ("log1.txt")));
		}

		[Fact]
		public void FileFilterUtilsByNameSizeAndAge ()
		{
			Assert.IsType<PrefixFileFilter> (FileFilterUtils.PrefixFileFilter ("LOG"));
			Assert.True (FileFilterUtils.PrefixFileFilter ("LOG").Accept (jdir, "LOG2.TXT"));
			Assert.True (FileFilterUtils.NameFileFilter ("data.bin").Accept (F ("data.bin")));
			// Name matching is case-sensitive, so DATA.BIN does not equal data.bin.
			Assert.False (FileFilterUtils.NameFileFilter ("DATA.BIN").Accept (jdir, "data.bin"));
			Assert.True (FileFilterUtils.SuffixFileFilter (".TXT").Accept (F ("LOG2.TXT")));
			Assert.False (FileFilterUtils.SuffixFileFilter (".txt").Accept (F ("LOG2.TXT")));

			// SizeFileFilter(100) accepts files of at least 100 bytes: LOG2.TXT at 100 passes, and
			// log1.txt at 10 fails.
			Assert.True (FileFilterUtils.SizeFileFilter (100).Accept (F ("LOG2.TXT")));
			Assert.False (FileFilterUtils.SizeFileFilter (100).Accept (F ("log1.txt")));
			// With false the test is inverted to sizes under 100, so 10 passes and 100 fails.
			Assert.True (FileFilterUtils.SizeFileFilter (100, false).Accept (F ("log1.txt")));
			Assert.False (FileFilterUtils.SizeFileFilter (100, false).Accept (F ("LOG2.TXT")));
			// The range includes both ends: 10 and 100 pass, and 1000 does not.
			Assert.True (FileFilterUtils.SizeRangeFileFilter (10, 100).Accept (F ("log1.txt")));
			Assert.True (FileFilterUtils.SizeRangeFileFilter (10, 100).Accept (F ("LOG2.TXT")));
			Assert.False (FileFilterUtils.SizeRangeFileFilter (10, 100).Accept (F ("data.bin")));
			// A negative size is refused with IllegalArgumentException.
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => FileFilterUtils.SizeFileFilter (-1));
			Assert.Equal ("java.lang.IllegalArgumentException", e.JavaClassName);

			// A cutoff in 2010: old.txt (2000) is older, log1.txt (now) newer.
			long cutoff = new DateTimeOffset (2010, 1, 1, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds ();
			// The same kind of cutoff given three ways: milliseconds, a Date, and a reference
			// file. In the file form old.txt is itself the cutoff and still counts as older, so a
			// time equal to the cutoff is accepted as older.
			var ageFilters = new [] {
				(FileFilterUtils.AgeFileFilter (cutoff), FileFilterUtils.AgeFileFilter (cutoff, false)),
				(FileFilterUtils.AgeFileFilter (new Java.Util.Date (cutoff)), FileFilterUtils.AgeFileFilter (new Java.Util.Date (cutoff), false)),
				(FileFilterUtils.AgeFileFilter (F ("old.txt")), FileFilterUtils.AgeFileFilter (F ("old.txt"), false)),
			};
			// In each pair the second filter passes false, which keeps the newer files instead of
			// the older ones.
			foreach (var (older, newer) in ageFilters) {
				Assert.True (older.Accept (F ("old.txt")));
				Assert.False (older.Accept (F ("log1.txt")));
				Assert.False (newer.Accept (jdir, "old.txt"));
				Assert.True (newer.Accept (jdir, "log1.txt"));
			}
		}

		[Fact]
		public void FileFilterUtilsByKindAndCombined ()
		{
			var log = FileFilterUtils.PrefixFileFilter ("log");
			var txt = FileFilterUtils.SuffixFileFilter (".txt");
			Assert.True (FileFilterUtils.DirectoryFileFilter ().Accept (F ("logs")));
			Assert.False (FileFilterUtils.DirectoryFileFilter ().Accept (F ("log1.txt")));
			Assert.True (FileFilterUtils.FileFileFilter ().Accept (F ("log1.txt")));
			Assert.False (FileFilterUtils.FileFileFilter ().Accept (F ("logs")));
			Assert.True (FileFilterUtils.TrueFileFilter ().Accept (jdir, "anything"));
			Assert.False (FileFilterUtils.FalseFileFilter ().Accept (F ("log1.txt")));
			// MakeDirectoryOnly adds a directory check, so logs passes and log1.txt fails;
			// MakeFileOnly does the reverse.
			Assert.True (FileFilterUtils.MakeDirectoryOnly (log).Accept (F ("logs")));
			Assert.False (FileFilterUtils.MakeDirectoryOnly (log).Accept (F ("log1.txt")));
			Assert.True (FileFilterUtils.MakeFileOnly (log).Accept (F ("log1.txt")));
			Assert.False (FileFilterUtils.MakeFileOnly (log).Accept (F ("logs")));

			var all = FileFilterUtils.TrueFileFilter ();
			// The SVN-aware wrapper turns away only the .svn directory and lets CVS through; the
			// CVS-aware wrapper does the reverse.
			Assert.False (FileFilterUtils.MakeSVNAware (all).Accept (F (".svn")));
			Assert.True (FileFilterUtils.MakeSVNAware (all).Accept (F ("CVS")));
			Assert.False (FileFilterUtils.MakeCVSAware (all).Accept (F ("CVS")));
			Assert.True (FileFilterUtils.MakeCVSAware (all).Accept (F (".svn")));
			// These wrappers only add an exclusion, so a false inner filter still rejects
			// everything.
			Assert.False (FileFilterUtils.MakeCVSAware (FileFilterUtils.FalseFileFilter ()).Accept (F ("logs")));

			Assert.True (FileFilterUtils.AndFileFilter (log, txt).Accept (F ("log1.txt")));
			Assert.False (FileFilterUtils.AndFileFilter (log, txt).Accept (F ("old.txt")));
			Assert.True (FileFilterUtils.OrFileFilter (log, txt).Accept (F ("old.txt")));
			Assert.False (FileFilterUtils.OrFileFilter (log, txt).Accept (F ("data.bin")));
			Assert.True (FileFilterUtils.NotFileFilter (txt).Accept (F ("data.bin")));
			Assert.False (FileFilterUtils.NotFileFilter (txt).Accept (jdir, "old.txt"));
			// commons-io negates with a default method of IOFileFilter, which a C# filter has too.
			Assert.True (FileFilterUtils.NotFileFilter (new BinFiles ()).Accept (jdir, "old.txt"));
			Assert.False (FileFilterUtils.NotFileFilter (new BinFiles ()).Accept (F ("data.bin")));
			// AsFileFilter wraps a plain java.io filter; the cast picks the overload and with it
			// the kind of check.
			Assert.True (FileFilterUtils.AsFileFilter ((Java.IO.IFileFilter) FileFilterUtils.DirectoryFileFilter ()).Accept (F ("CVS")));
			Assert.False (FileFilterUtils.AsFileFilter ((Java.IO.IFilenameFilter) log).Accept (jdir, "data.bin"));
			// With a FilenameFilter inside, the File overload checks the name logs, which starts
			// with log.
			Assert.True (FileFilterUtils.AsFileFilter ((Java.IO.IFilenameFilter) log).Accept (F ("logs")));
		}

		/// <summary>
		/// A filter written in C# that accepts .bin names; the File overload tests the whole path
		/// string, whose end is the file name.
		/// </summary>
		sealed class BinFiles : Java.Lang.Object, IOFileFilter {
			public bool Accept (Java.IO.File p0) => p0.ToString ().EndsWith (".bin");
			public bool Accept (Java.IO.File p0, string p1) => p1.EndsWith (".bin");
		}
	}
}
