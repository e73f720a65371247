/*
 * Wraps instances of the Java class org.apache.commons.io.FileCleaningTracker so C# code can call
 * their members and a C# subclass can override them. Calls go both ways. Managed-to-Java calls
 * resolve a method ID once and pack arguments into JValue arrays. They then make either a virtual
 * JNI call or a nonvirtual call on ThresholdClass, depending on whether the object is exactly this
 * type. Java-to-managed calls enter through the static n_ methods, which the Get...Handler methods
 * hand out as cached delegates named in each Register attribute. Those methods find the managed
 * peer and call its virtual member, so any override runs.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.IO
{
	/// <summary>Wrapper for the Java class <c>org.apache.commons.io.FileCleaningTracker</c>.</summary>
	[global::Android.Runtime.Register("org/apache/commons/io/FileCleaningTracker", DoNotGenerateAcw = true)]
	public partial class FileCleaningTracker : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the class reference once FindClass has filled it through the ref parameter;
		/// IntPtr.Zero means not yet looked up.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Looked up on first use. Both the cached method IDs and ThresholdClass are resolved
		/// against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/FileCleaningTracker", ref java_class_handle);
			}
		}

		/// <summary>
		/// The dispatch checks in the members below compare GetType() against ThresholdType and
		/// fall back to this class for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileCleaningTracker); }
		}

		/// <summary>
		/// Used when a wrapper is needed for an existing Java reference, for example by GetObject
		/// in the n_ methods. The transfer value decides whether the wrapper owns that reference.
		/// </summary>
		protected FileCleaningTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe FileCleaningTracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java instance, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass must be backed by a Java object of its own Java counterpart type,
				// which is created from the runtime type with the no-argument signature.
				if (GetType () != typeof (FileCleaningTracker)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-type path caches the <init> ID in id_ctor and takes ownership of the
				// new local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Delegate for Java-to-managed getTrackCount calls. It is null until first requested, then
		/// reused.
		/// </summary>
		static Delegate cb_getTrackCount;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on TrackCount names this method, and the runtime looks it up by
		/// that name to get the callback delegate for getTrackCount.
		/// </summary>
		static Delegate GetGetTrackCountHandler ()
		{
			if (cb_getTrackCount == null)
				cb_getTrackCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTrackCount);
			return cb_getTrackCount;
		}

		/// <summary>
		/// Entry point from Java. The managed peer for native__this is fetched with DoNotTransfer
		/// because the caller still owns that reference. The virtual TrackCount is then read, so a
		/// C# override supplies the answer.
		/// </summary>
		static int n_GetTrackCount (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileCleaningTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrackCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until TrackCount is first read.
		/// </summary>
		static IntPtr id_getTrackCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaningTracker']/method[@name='getTrackCount' and count(parameter)=0]"
		public virtual unsafe int TrackCount {
			[Register ("getTrackCount", "()I", "GetGetTrackCountHandler")]
			get {
				if (id_getTrackCount == IntPtr.Zero)
					id_getTrackCount = JNIEnv.GetMethodID (class_ref, "getTrackCount", "()I");
				// For an exact FileCleaningTracker, a normal virtual call lets Java dispatch. For
				// a C# subclass, a virtual call could route back through n_GetTrackCount into the
				// override, and a base call from there would loop. The nonvirtual call on
				// ThresholdClass runs the Java FileCleaningTracker body directly instead. The ID
				// used in that branch is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTrackCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrackCount", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for exitWhenFinished. It is built on the first request and kept after
		/// that.
		/// </summary>
		static Delegate cb_exitWhenFinished;
#pragma warning disable 0169
		static Delegate GetExitWhenFinishedHandler ()
		{
			if (cb_exitWhenFinished == null)
				cb_exitWhenFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExitWhenFinished);
			return cb_exitWhenFinished;
		}

		/// <summary>
		/// Called from Java. It turns native__this into the managed peer and calls the virtual
		/// ExitWhenFinished, so a C# override runs.
		/// </summary>
		static void n_ExitWhenFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileCleaningTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExitWhenFinished ();
		}
#pragma warning restore 0169

		static IntPtr id_exitWhenFinished;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaningTracker']/method[@name='exitWhenFinished' and count(parameter)=0]"
		[Register ("exitWhenFinished", "()V", "GetExitWhenFinishedHandler")]
		public virtual unsafe void ExitWhenFinished ()
		{
			// Resolved against class_ref, the Java FileCleaningTracker class, on the first call
			// only.
			if (id_exitWhenFinished == IntPtr.Zero)
				id_exitWhenFinished = JNIEnv.GetMethodID (class_ref, "exitWhenFinished", "()V");
			// Same split as TrackCount. An exact FileCleaningTracker gets a virtual call. A
			// subclass gets a nonvirtual call on ThresholdClass, so base.ExitWhenFinished() from
			// an override reaches Java instead of calling the override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_exitWhenFinished);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exitWhenFinished", "()V"));
		}

		/// <summary>
		/// Callback delegate for track(File, Object), shared by every call once created.
		/// </summary>
		static Delegate cb_track_Ljava_io_File_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetTrack_Ljava_io_File_Ljava_lang_Object_Handler ()
		{
			if (cb_track_Ljava_io_File_Ljava_lang_Object_ == null)
				cb_track_Ljava_io_File_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Track_Ljava_io_File_Ljava_lang_Object_);
			return cb_track_Ljava_io_File_Ljava_lang_Object_;
		}

		/// <summary>
		/// Each raw argument is wrapped with DoNotTransfer, since Java keeps ownership of the
		/// references it passed. For example, if a C# subclass overrides Track(File, Object), Java
		/// code calling track on it enters here and reaches the override. A base.Track inside that
		/// override then takes the nonvirtual branch below to the Java body.
		/// </summary>
		static void n_Track_Ljava_io_File_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Commons.IO.FileCleaningTracker __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileCleaningTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Track (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the two-argument File overload is first called.
		/// </summary>
		static IntPtr id_track_Ljava_io_File_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaningTracker']/method[@name='track' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.Object']]"
		[Register ("track", "(Ljava/io/File;Ljava/lang/Object;)V", "GetTrack_Ljava_io_File_Ljava_lang_Object_Handler")]
		public virtual unsafe void Track (global::Java.IO.File p0, global::Java.Lang.Object p1)
		{
			if (id_track_Ljava_io_File_Ljava_lang_Object_ == IntPtr.Zero)
				id_track_Ljava_io_File_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "track", "(Ljava/io/File;Ljava/lang/Object;)V");
			// The JValue array lives on the stack for this call only, and its order matches the
			// signature: File, then Object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Chooses virtual or nonvirtual dispatch the same way TrackCount does, for the same
			// reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_track_Ljava_io_File_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "track", "(Ljava/io/File;Ljava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the three-argument File overload.
		/// </summary>
		static Delegate cb_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_;
#pragma warning disable 0169
		static Delegate GetTrack_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_Handler ()
		{
			if (cb_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ == null)
				cb_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_);
			return cb_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_;
		}

		/// <summary>
		/// Like the two-argument entry point, with the strategy reference also wrapped without
		/// ownership before the three-argument Track is called on the peer.
		/// </summary>
		static void n_Track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Commons.IO.FileCleaningTracker __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileCleaningTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.IO.FileDeleteStrategy p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileDeleteStrategy> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Track (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaningTracker']/method[@name='track' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='org.apache.commons.io.FileDeleteStrategy']]"
		[Register ("track", "(Ljava/io/File;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V", "GetTrack_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_Handler")]
		public virtual unsafe void Track (global::Java.IO.File p0, global::Java.Lang.Object p1, global::Org.Apache.Commons.IO.FileDeleteStrategy p2)
		{
			if (id_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ == IntPtr.Zero)
				id_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ = JNIEnv.GetMethodID (class_ref, "track", "(Ljava/io/File;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V");
			// Three JValues in signature order: file, object, strategy.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a subclass, the three-argument ID is fetched from ThresholdClass on each call,
			// and the nonvirtual call avoids re-entering an override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "track", "(Ljava/io/File;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for track(String, Object).
		/// </summary>
		static Delegate cb_track_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetTrack_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_track_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_track_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Track_Ljava_lang_String_Ljava_lang_Object_);
			return cb_track_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// The Java string arrives as a reference. GetString with DoNotTransfer copies its text
		/// into a C# string and leaves the reference with its Java owner.
		/// </summary>
		static void n_Track_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Commons.IO.FileCleaningTracker __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileCleaningTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Track (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_track_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaningTracker']/method[@name='track' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("track", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetTrack_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void Track (string p0, global::Java.Lang.Object p1)
		{
			if (id_track_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_track_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "track", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// The C# string becomes a new Java local reference that only this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The dispatch choice sits inside try, so finally frees the string reference on
				// either branch, even if Java throws.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_track_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "track", "(Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				// Deleting the reference here keeps each call from leaving a local reference
				// behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_;
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for the three-argument String overload, created on first request.
		/// </summary>
		static Delegate GetTrack_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_Handler ()
		{
			if (cb_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ == null)
				cb_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_);
			return cb_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_;
		}

		/// <summary>
		/// Same string copying as the two-argument String entry point, plus the strategy wrapped
		/// without ownership.
		/// </summary>
		static void n_Track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Commons.IO.FileCleaningTracker __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileCleaningTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Commons.IO.FileDeleteStrategy p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileDeleteStrategy> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Track (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaningTracker']/method[@name='track' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='org.apache.commons.io.FileDeleteStrategy']]"
		[Register ("track", "(Ljava/lang/String;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V", "GetTrack_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_Handler")]
		public virtual unsafe void Track (string p0, global::Java.Lang.Object p1, global::Org.Apache.Commons.IO.FileDeleteStrategy p2)
		{
			// Cached on first use and resolved against class_ref.
			if (id_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ == IntPtr.Zero)
				id_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ = JNIEnv.GetMethodID (class_ref, "track", "(Ljava/lang/String;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V");
			// Local Java string for this call, released in the finally below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Same virtual-or-nonvirtual choice as in every other instance member here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "track", "(Ljava/lang/String;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V"), __args);
			} finally {
				// Frees the string reference whichever branch ran.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
