/*
 * Wraps the Java class org.apache.commons.io.filefilter.PrefixFileFilter and offers its six
 * constructors, which take a single prefix string, a string array, or a list, each with or without
 * an IOCase. Every constructor converts its managed argument into a temporary Java object. It then
 * either creates the Java peer of a managed subclass by signature or calls the Java constructor
 * through a cached method ID. Finally it releases the temporary reference. The class adds no
 * members beyond construction and the threshold hooks used by the base wrapper.
 */
using System;
using Org.Apache.Commons.IO;
using Android.Runtime;
using System.Collections;
namespace Org.Apache.Commons.IO.Filefilter {
    [global::Android.Runtime.Register ("org/apache/commons/io/filefilter/PrefixFileFilter", DoNotGenerateAcw=true)]
    public class PrefixFileFilter : global::Org.Apache.Commons.IO.Filefilter.AbstractFileFilter, global::Java.IO.ISerializable {
        /// <summary>
        /// Global reference to the Java class, filled by the first FindClass and reused afterwards.
        /// </summary>
        static IntPtr java_class_handle;

        /// <summary>
        /// Looks up the Java class through the cached handle; the constructor method IDs below are
        /// resolved against it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/commons/io/filefilter/PrefixFileFilter", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class used by the base wrapper for non-virtual calls when the instance is a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Exact managed type that marks an instance as not subclassed.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (PrefixFileFilter); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the
        /// incoming reference.
        /// </summary>
        protected PrefixFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Ljava_util_List_Lorg_apache_commons_io_IOCase_;
        /// <summary>
        /// Builds the Java filter from a list of prefixes and an IOCase; the list is copied into a
        /// temporary Java list first.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lorg/apache/commons/io/IOCase;)V", "")]
        public unsafe PrefixFileFilter (global::System.Collections.IList p0, global::Org.Apache.Commons.IO.IOCase p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            // Local reference to the copied list, released in the finally block whichever branch
            // runs.
            IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                // The IOCase wrapper is passed through its own Java handle, so no temporary object
                // or cleanup is needed for it.
                __args [1] = new JValue (p1);
                // A managed subclass is created by type and signature so that its own Java peer
                // class is built; this branch returns before the cached method ID is used.
                if (GetType () != typeof (PrefixFileFilter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Lorg/apache/commons/io/IOCase;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Lorg/apache/commons/io/IOCase;)V", __args);
                    return;
                }
                // Method ID resolved once per constructor signature and reused on later
                // constructions.
                if (id_ctor_Ljava_util_List_Lorg_apache_commons_io_IOCase_ == IntPtr.Zero)
                    id_ctor_Ljava_util_List_Lorg_apache_commons_io_IOCase_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Lorg/apache/commons/io/IOCase;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Lorg_apache_commons_io_IOCase_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Lorg_apache_commons_io_IOCase_, __args);
            } finally {
                // Deletes the temporary Java list even when construction throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_ctor_Ljava_util_List_;
        /// <summary>
        /// List-only form; apart from the missing IOCase argument it follows the same steps as the
        /// constructor above.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
        public unsafe PrefixFileFilter (global::System.Collections.IList p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () != typeof (PrefixFileFilter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
                    return;
                }
                if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
                    id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_ctor_arrayLjava_lang_String_Lorg_apache_commons_io_IOCase_;
        /// <summary>
        /// Builds the filter from an array of prefixes and an IOCase, passing the strings as a new
        /// Java String array.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "([Ljava/lang/String;Lorg/apache/commons/io/IOCase;)V", "")]
        public unsafe PrefixFileFilter (string[] p0, global::Org.Apache.Commons.IO.IOCase p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            // Creates a Java String array holding the managed strings; this local reference is
            // kept until the finally block.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                if (GetType () != typeof (PrefixFileFilter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "([Ljava/lang/String;Lorg/apache/commons/io/IOCase;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "([Ljava/lang/String;Lorg/apache/commons/io/IOCase;)V", __args);
                    return;
                }
                if (id_ctor_arrayLjava_lang_String_Lorg_apache_commons_io_IOCase_ == IntPtr.Zero)
                    id_ctor_arrayLjava_lang_String_Lorg_apache_commons_io_IOCase_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;Lorg/apache/commons/io/IOCase;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLjava_lang_String_Lorg_apache_commons_io_IOCase_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLjava_lang_String_Lorg_apache_commons_io_IOCase_, __args);
            } finally {
                // When an array was given, its contents are copied back from the Java array into
                // p0 before the local reference is deleted; for a null p0 neither step runs.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

        static IntPtr id_ctor_Ljava_lang_String_;
        /// <summary>
        /// Single-prefix form: the string becomes a Java String for the duration of the constructor
        /// call.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe PrefixFileFilter (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            // Local reference to a new Java String copy of p0, deleted in the finally block.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () != typeof (PrefixFileFilter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }
                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            } finally {
                // Releases the temporary Java string on every exit path.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_ctor_Ljava_lang_String_Lorg_apache_commons_io_IOCase_;
        /// <summary>
        /// Single prefix plus IOCase; the IOCase is passed by its own handle, and only the string
        /// needs a temporary reference.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lorg/apache/commons/io/IOCase;)V", "")]
        public unsafe PrefixFileFilter (string p0, global::Org.Apache.Commons.IO.IOCase p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (p1);
                if (GetType () != typeof (PrefixFileFilter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lorg/apache/commons/io/IOCase;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lorg/apache/commons/io/IOCase;)V", __args);
                    return;
                }
                if (id_ctor_Ljava_lang_String_Lorg_apache_commons_io_IOCase_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Lorg_apache_commons_io_IOCase_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lorg/apache/commons/io/IOCase;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lorg_apache_commons_io_IOCase_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lorg_apache_commons_io_IOCase_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_ctor_arrayLjava_lang_String_;
        /// <summary>
        /// Array-only form; it converts the array the same way as the array and IOCase constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "([Ljava/lang/String;)V", "")]
        public unsafe PrefixFileFilter (string[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () != typeof (PrefixFileFilter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "([Ljava/lang/String;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "([Ljava/lang/String;)V", __args);
                    return;
                }
                if (id_ctor_arrayLjava_lang_String_ == IntPtr.Zero)
                    id_ctor_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLjava_lang_String_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLjava_lang_String_, __args);
            } finally {
                // Writes the Java array back into p0 and then frees the local reference, but only
                // when p0 is not null.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

    }
}
