/*
 * Wraps the Java class org.apache.commons.io.filefilter.OrFileFilter so managed code can build
 * one, read or replace its list of child filters, and add or remove single filters. Every call
 * goes through JNI on the Java object held in Handle. Each Java method ID is looked up once and
 * kept in a static field. Each member also has a static n_ callback and a handler getter that Java
 * can use to reach a managed override. When the instance is a managed subclass, calls go
 * non-virtually to the Java implementation, so they do not loop back into the override.
 */
using System;
using Android.Runtime;
using Java.Lang;
using System.Collections;
namespace Org.Apache.Commons.IO.Filefilter {
    [global::Android.Runtime.Register ("org/apache/commons/io/filefilter/OrFileFilter", DoNotGenerateAcw=true)]
    public class OrFileFilter : global::Org.Apache.Commons.IO.Filefilter.AbstractFileFilter, global::Java.IO.ISerializable, global::Org.Apache.Commons.IO.Filefilter.IConditionalFileFilter {
        /// <summary>
        /// Global reference to the Java class; FindClass fills it on first use and reuses it
        /// afterwards.
        /// </summary>
        static IntPtr java_class_handle;
        /// <summary>
        /// Resolves the Java class once through the cached handle; all method ID lookups and
        /// non-virtual calls in this class use it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("org/apache/commons/io/filefilter/OrFileFilter", ref java_class_handle);
            }
        }
        /// <summary>
        /// Class whose implementation the non-virtual calls target when the instance is a managed
        /// subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        /// <summary>
        /// Compared with GetType() in each member: an exact match means a plain virtual JNI call,
        /// and anything else means a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (OrFileFilter); }
        }
        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer says whether
        /// this wrapper takes over the JNI reference.
        /// </summary>
        protected OrFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Cached method ID of the no-argument Java constructor, filled on the first direct
        /// construction.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe OrFileFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java object, this wrapper is being
            // created for an existing instance, so no new Java object may be made.
            if (Handle != IntPtr.Zero)
                return;
            try {
                // A managed subclass needs its own Java peer class, so the instance is created by
                // the subclass type and the constructor signature instead of the cached method ID.
                if (GetType () != typeof (OrFileFilter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // The method ID is resolved once and then reused by every later construction of
                // this exact type.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // StartCreateInstance returns a local reference, and TransferLocalRef makes this
                // wrapper its owner, so no separate delete is needed.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the object allocated above; the object is not
                // initialised until this call returns.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        static IntPtr id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
        [global::Android.Runtime.Register (".ctor", "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)V", "")]
        public unsafe OrFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0, global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            try {
                // Argument buffer on the stack for the two filters; each JValue carries the JNI
                // handle of the wrapper it was built from.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                if (GetType () != typeof (OrFileFilter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)V", __args);
                    return;
                }
                if (id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
                    id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args);
            } finally {
            }
        }

        static IntPtr id_ctor_Ljava_util_List_;
        [global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
        public unsafe OrFileFilter (global::System.Collections.IList p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            // Copies the managed list into a new Java list and holds it as a local reference that
            // must outlive both construction calls.
            IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () != typeof (OrFileFilter)) {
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
                // Releases the temporary Java list on every path, including the early return for
                // subclasses and any exception.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Delegate built once and kept so Java can reach the managed getter of a subclass
        /// override.
        /// </summary>
        static Delegate cb_getFileFilters;
        /// <summary>
        /// Called from Java when a managed subclass overrides getFileFilters: finds the managed
        /// wrapper for the Java object without taking over its reference, then reads the property.
        /// </summary>
        static IntPtr n_GetFileFilters (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Apache.Commons.IO.Filefilter.OrFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.OrFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed list into a new Java list and hands that local reference back to
            // Java as the return value.
            return JavaList.ToLocalJniHandle (__this.FileFilters);
        }
        /// <summary>
        /// Named in the Register attribute on the getter; creates the wrapped delegate on the first
        /// request and returns the same one afterwards.
        /// </summary>
        static Delegate GetGetFileFiltersHandler ()
        {
            if (cb_getFileFilters == null)
                cb_getFileFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileFilters);
            return cb_getFileFilters;
        }

        static Delegate cb_setFileFilters_Ljava_util_List_;
        /// <summary>
        /// Java-to-managed path for setFileFilters: both the instance and the list are borrowed
        /// references, so neither is released here.
        /// </summary>
        static void n_SetFileFilters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Apache.Commons.IO.Filefilter.OrFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.OrFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because Java still owns the incoming list reference; the managed list
            // only views it.
            global::System.Collections.IList p0 = JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.FileFilters = p0;
        }
        static Delegate GetSetFileFilters_Ljava_util_List_Handler ()
        {
            if (cb_setFileFilters_Ljava_util_List_ == null)
                cb_setFileFilters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileFilters_Ljava_util_List_);
            return cb_setFileFilters_Ljava_util_List_;
        }

        static IntPtr id_getFileFilters;
        static IntPtr id_setFileFilters_Ljava_util_List_;
        /// <summary>
        /// Reads and replaces the Java object's list of child filters; each read builds a fresh
        /// managed list from a new Java reference.
        /// </summary>
        public virtual unsafe global::System.Collections.IList FileFilters {
            [Register ("getFileFilters", "()Ljava/util/List;", "GetGetFileFiltersHandler")]
            get {
                // Method ID resolved once; the subclass branch below does its own lookup against
                // ThresholdClass on every call.
                if (id_getFileFilters == IntPtr.Zero)
                    id_getFileFilters = JNIEnv.GetMethodID (class_ref, "getFileFilters", "()Ljava/util/List;");

                // For this exact type a virtual call is used; for a managed subclass a non-virtual
                // call runs the Java implementation, since a virtual call would route back into
                // the managed override.
                if (GetType () == ThresholdType)
                    return JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFileFilters), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFileFilters", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFileFilters", "(Ljava/util/List;)V", "GetSetFileFilters_Ljava_util_List_Handler")]
            set {
                if (id_setFileFilters_Ljava_util_List_ == IntPtr.Zero)
                    id_setFileFilters_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setFileFilters", "(Ljava/util/List;)V");

                // The assigned list becomes a temporary Java list that is passed as the single
                // argument.
                IntPtr native_value = JavaList.ToLocalJniHandle (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setFileFilters_Ljava_util_List_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileFilters", "(Ljava/util/List;)V"), __args);
                } finally {
                    // Deletes the temporary list even if the Java call throws.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
        /// <summary>
        /// Java-to-managed bridge for addFileFilter; looks up wrappers for the instance and the
        /// filter, then calls the managed method, which a subclass may have overridden.
        /// </summary>
        static void n_AddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Apache.Commons.IO.Filefilter.OrFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.OrFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddFileFilter (p0);
        }
        static Delegate GetAddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler ()
        {
            if (cb_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == null)
                cb_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_);
            return cb_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
        }

        static IntPtr id_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
        [Register ("addFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V", "GetAddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler")]
        public virtual unsafe void AddFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
        {
            // Lazily caches the addFileFilter method ID against class_ref.
            if (id_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
                id_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetMethodID (class_ref, "addFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Same split as the property: an exact type calls virtually, and a subclass calls the
            // Java implementation directly with a method ID looked up again on each call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V"), __args);
        }

        static Delegate cb_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
        /// <summary>
        /// Java-to-managed bridge for removeFileFilter; the managed result is returned to Java
        /// unchanged as the boolean return value.
        /// </summary>
        static bool n_RemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Org.Apache.Commons.IO.Filefilter.OrFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.OrFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.RemoveFileFilter (p0);
            return __ret;
        }
        static Delegate GetRemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler ()
        {
            if (cb_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == null)
                cb_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_);
            return cb_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
        }

        static IntPtr id_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
        /// <summary>
        /// Removes one child filter from the Java object and returns the boolean that the Java
        /// method reports.
        /// </summary>
        [Register ("removeFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Z", "GetRemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler")]
        public virtual unsafe bool RemoveFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
        {
            if (id_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
                id_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetMethodID (class_ref, "removeFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            bool __ret;
            // Chooses a virtual or non-virtual boolean call with the same type test as the other
            // members.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Z"), __args);
            return __ret;
        }

    }
}
