/*
 * Wraps the Java class org/apache/commons/io/filefilter/AndFileFilter so managed code can
 * construct one, read or replace its list of filters, and add or remove single filters. Every call
 * goes through JNI on the Java object held in Handle. Class and method IDs are looked up lazily
 * and kept in static fields shared by all instances. A member calls Java virtually when the object
 * is exactly AndFileFilter, and nonvirtually on ThresholdClass when it is a managed subclass. The
 * static n_ methods run in the other direction: Java reaches them through delegates built by the
 * Get…Handler methods, and they forward to the virtual managed members, where subclass overrides
 * take effect.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Commons.IO.Filefilter
{
	/// <summary>
	/// Register binds this type to the Java class name. DoNotGenerateAcw tells the build not to
	/// generate a Java wrapper class for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/AndFileFilter", DoNotGenerateAcw=true)]
	public class AndFileFilter : global::Org.Apache.Commons.IO.Filefilter.AbstractFileFilter, global::Java.IO.ISerializable, global::Org.Apache.Commons.IO.Filefilter.IConditionalFileFilter {
		/// <summary>
		/// Holds the Java class reference. FindClass fills it the first time class_ref is read and
		/// reuses it after that.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/filefilter/AndFileFilter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds. Members compare GetType() with ThresholdType to decide between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AndFileFilter); }
		}

		/// <summary>
		/// Used when a Java object already exists. The wrapper adopts javaReference, and transfer
		/// says whether it takes ownership of that reference.
		/// </summary>
		protected AndFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up on the first direct
		/// construction and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AndFileFilter']/constructor[@name='AndFileFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AndFileFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so
			// construction stops rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type, so it is created from GetType() by
			// signature instead of from AndFileFilter's cached constructor ID.
			if (GetType () != typeof (AndFileFilter)) {
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object. FinishCreateInstance then runs
				// the Java constructor on the object already stored in Handle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Constructor ID for the two-filter overload, cached the same way as id_ctor.
		/// </summary>
		static IntPtr id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AndFileFilter']/constructor[@name='AndFileFilter' and count(parameter)=2 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter'] and parameter[2][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)V", "")]
		public unsafe AndFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0, global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The two filters are packed as JNI arguments in a stack buffer that lives only for
			// this call. Both creation paths below use it.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Managed subclasses take the by-signature path, as in the no-argument constructor.
			if (GetType () != typeof (AndFileFilter)) {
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
		}

		/// <summary>
		/// Constructor ID for the list overload, cached on first direct use.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AndFileFilter']/constructor[@name='AndFileFilter' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe AndFileFilter (global::System.Collections.IList p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle makes a Java list from p0 as a local reference owned here. The
			// finally block deletes it on every path: the subclass early return, the direct path,
			// and an exception thrown during creation.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (AndFileFilter)) {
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

		/// <summary>
		/// Caches the delegate that connects Java's getFileFilters to n_GetFileFilters. It is built
		/// once, on first request.
		/// </summary>
		static Delegate cb_getFileFilters;
#pragma warning disable 0169
		/// <summary>
		/// The FileFilters getter's Register attribute names this method, and the runtime calls it
		/// to get the callback delegate.
		/// </summary>
		static Delegate GetGetFileFiltersHandler ()
		{
			if (cb_getFileFilters == null)
				cb_getFileFilters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFileFilters);
			return cb_getFileFilters;
		}

		/// <summary>
		/// Runs when Java calls getFileFilters on a bound object. It finds the managed peer without
		/// taking ownership of the reference, reads FileFilters (which may be a subclass override),
		/// and returns a new local Java list reference.
		/// </summary>
		static IntPtr n_GetFileFilters (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Commons.IO.Filefilter.AndFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.AndFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FileFilters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setFileFilters callback, built once like cb_getFileFilters.
		/// </summary>
		static Delegate cb_setFileFilters_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetFileFilters_Ljava_util_List_Handler ()
		{
			if (cb_setFileFilters_Ljava_util_List_ == null)
				cb_setFileFilters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFileFilters_Ljava_util_List_);
			return cb_setFileFilters_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list without owning it, then assigns it through the FileFilters
		/// setter so a managed override sees the value.
		/// </summary>
		static void n_SetFileFilters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.IO.Filefilter.AndFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.AndFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FileFilters = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getFileFilters and setFileFilters. Each is filled on first access and reused
		/// after that.
		/// </summary>
		static IntPtr id_getFileFilters;
		static IntPtr id_setFileFilters_Ljava_util_List_;
		public virtual unsafe global::System.Collections.IList FileFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AndFileFilter']/method[@name='getFileFilters' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFileFilters", "()Ljava/util/List;", "GetGetFileFiltersHandler")]
			get {
				// The cached ID is used only on the virtual path. The subclass path below looks
				// its ID up from ThresholdClass on every call.
				if (id_getFileFilters == IntPtr.Zero)
					id_getFileFilters = JNIEnv.GetMethodID (class_ref, "getFileFilters", "()Ljava/util/List;");
				// For an exact AndFileFilter the call dispatches virtually. For a subclass,
				// AndFileFilter's Java method is called nonvirtually, so an override that reaches
				// this base getter does not loop back into itself through Java. In both cases
				// TransferLocalRef gives the returned reference to the JavaList wrapper.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFileFilters), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass,  "getFileFilters", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AndFileFilter']/method[@name='setFileFilters' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[global::Android.Runtime.Register ("setFileFilters", "(Ljava/util/List;)V", "GetSetFileFilters_Ljava_util_List_Handler")]
			set {
				if (id_setFileFilters_Ljava_util_List_ == IntPtr.Zero)
					id_setFileFilters_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setFileFilters", "(Ljava/util/List;)V");
				// The Java list built from value is a local reference owned by this setter. The
				// finally block deletes it whether the call succeeds or throws.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFileFilters_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFileFilters", "(Ljava/util/List;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addFileFilter callback, created on first request.
		/// </summary>
		static Delegate cb_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
#pragma warning disable 0169
		static Delegate GetAddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler ()
		{
			if (cb_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == null)
				cb_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_);
			return cb_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		}

		/// <summary>
		/// Called from Java's addFileFilter. Both the peer and the argument are wrapped without
		/// taking ownership, then the call is forwarded to the virtual AddFileFilter.
		/// </summary>
		static void n_AddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.IO.Filefilter.AndFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.AndFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFileFilter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addFileFilter, filled on first call.
		/// </summary>
		static IntPtr id_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AndFileFilter']/method[@name='addFileFilter' and count(parameter)=1 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[global::Android.Runtime.Register ("addFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V", "GetAddFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler")]
		public virtual unsafe void AddFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
		{
			if (id_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetMethodID (class_ref, "addFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Uses the same rule as the FileFilters getter: virtual for an exact AndFileFilter,
			// nonvirtual on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the removeFileFilter callback, created on first request.
		/// </summary>
		static Delegate cb_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
#pragma warning disable 0169
		static Delegate GetRemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler ()
		{
			if (cb_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == null)
				cb_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_);
			return cb_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		}

		/// <summary>
		/// Called from Java's removeFileFilter. It forwards to the virtual RemoveFileFilter and
		/// hands the managed boolean result back to Java.
		/// </summary>
		static bool n_RemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Commons.IO.Filefilter.AndFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.AndFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveFileFilter (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeFileFilter, whose signature returns a Java boolean (Z).
		/// </summary>
		static IntPtr id_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AndFileFilter']/method[@name='removeFileFilter' and count(parameter)=1 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[global::Android.Runtime.Register ("removeFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Z", "GetRemoveFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Handler")]
		public virtual unsafe bool RemoveFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
		{
			if (id_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetMethodID (class_ref, "removeFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			// Takes Java's boolean result by the same virtual or nonvirtual choice as
			// AddFileFilter.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_removeFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Z"), __args);
			return __ret;
		}

	}
}
