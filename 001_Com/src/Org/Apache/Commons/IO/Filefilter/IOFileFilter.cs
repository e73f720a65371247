/*
 * Binds Commons IO's IOFileFilter, which extends both java.io.FileFilter and
 * java.io.FilenameFilter so that one implementation answers both kinds of query.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.IO.Filefilter
{
    [Register("org/apache/commons/io/filefilter/IOFileFilter", "", "Org.Apache.Commons.IO.Filefilter.IOFileFilterInvoker")]
    public interface IOFileFilter : Java.IO.IFileFilter, IJavaObject, IDisposable, Java.IO.IFilenameFilter
    {
        [Register("accept", "(Ljava/io/File;)Z", "GetAccept_Ljava_io_File_Handler:Org.Apache.Commons.IO.Filefilter.IOFileFilterInvoker, GarleLor")]
        bool Accept(Java.IO.File p0);

        /// <summary>
        /// This overload takes a directory and a file name, as FilenameFilter does, and the JNI
        /// signature tells it apart from the overload that takes one File.
        /// </summary>
        [Register("accept", "(Ljava/io/File;Ljava/lang/String;)Z", "GetAccept_Ljava_io_File_Ljava_lang_String_Handler:Org.Apache.Commons.IO.Filefilter.IOFileFilterInvoker, GarleLor")]
        bool Accept(Java.IO.File p0, string p1);

    }
}
