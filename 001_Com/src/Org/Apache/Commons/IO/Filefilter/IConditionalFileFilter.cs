/*
 * Binds the Commons IO ConditionalFileFilter interface, which holds a list of IOFileFilter
 * instances that an implementing filter combines into one decision.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace Org.Apache.Commons.IO.Filefilter
{
    [Register("org/apache/commons/io/filefilter/ConditionalFileFilter", "", "Org.Apache.Commons.IO.Filefilter.IConditionalFileFilterInvoker")]
    public interface IConditionalFileFilter : IJavaObject, IDisposable
    {

        /// <summary>
        /// The Java getter and setter are merged into this property. The raw java.util.List appears
        /// as a non-generic IList, so element types are not checked at compile time.
        /// </summary>
        IList FileFilters
        {
            [Register("getFileFilters", "()Ljava/util/List;", "GetGetFileFiltersHandler:Org.Apache.Commons.IO.Filefilter.IConditionalFileFilterInvoker, GarleLor")]
            get;
            [Register("setFileFilters", "(Ljava/util/List;)V", "GetSetFileFilters_Ljava_util_List_Handler:Org.Apache.Commons.IO.Filefilter.IConditionalFileFilterInvoker, GarleLor")]
            set;
        }

        [Register("addFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V", "GetAddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler:Org.Apache.Commons.IO.Filefilter.IConditionalFileFilterInvoker, GarleLor")]
        void AddFileFilter(Org.Apache.Commons.IO.Filefilter.IOFileFilter p0);

        /// <summary>
        /// Returns the Java boolean ("Z" in the signature), which reports whether the given filter
        /// was found and removed.
        /// </summary>
        [Register("removeFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Z", "GetRemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler:Org.Apache.Commons.IO.Filefilter.IConditionalFileFilterInvoker, GarleLor")]
        bool RemoveFileFilter(Org.Apache.Commons.IO.Filefilter.IOFileFilter p0);

    }
}
