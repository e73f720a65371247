/*
 * Wraps a Java OAuth token response as a managed peer. It has strings for the access token,
 * refresh token, scope and token type, longs for created and expires_in, a string array of scopes,
 * and a nested OAuthUser object. Each property forwards to its Java field through a lazily cached
 * field ID. GetScopeArray calls the Java getScopeArray method and can be overridden from C#; Java
 * then reaches the override through GetGetScopeArrayHandler and n_GetScopeArray. The nested
 * OAuthUser binds a non-static inner Java class whose constructor needs the enclosing
 * OAuthResponse instance.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$OAuthResponse", DoNotGenerateAcw=true)]
		public class OAuthResponse : global::Java.Lang.Object {
			/// <summary>
			/// Eight cached field IDs, one per bound Java field. Each is IntPtr.Zero until its
			/// property is first used.
			/// </summary>
			static IntPtr access_token_jfieldId;
			static IntPtr created_jfieldId;
			static IntPtr expires_in_jfieldId;
			static IntPtr refresh_token_jfieldId;
			static IntPtr scope_jfieldId;
			static IntPtr scopes_jfieldId;
			static IntPtr token_type_jfieldId;
			static IntPtr user_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$OAuthResponse", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.OAuthResponse); }
			}

			protected OAuthResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/field[@name='access_token']"
			[Register ("access_token")]
			public string AccessToken {
				get {
					if (access_token_jfieldId == IntPtr.Zero)
						access_token_jfieldId = JNIEnv.GetFieldID (class_ref, "access_token", "Ljava/lang/String;");
					// The token arrives as a Java string. GetString converts it to a C# string and
					// releases the local reference from GetObjectField.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, access_token_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (access_token_jfieldId == IntPtr.Zero)
						access_token_jfieldId = JNIEnv.GetFieldID (class_ref, "access_token", "Ljava/lang/String;");
					// The Java string from NewString is a local reference that must be freed. The
					// finally block deletes it after SetField, including when SetField throws.
					IntPtr jnew_access_token = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, access_token_jfieldId, jnew_access_token);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_access_token);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/field[@name='created']"
			[Register ("created")]
			public long Created {
				get {
					if (created_jfieldId == IntPtr.Zero)
						created_jfieldId = JNIEnv.GetFieldID (class_ref, "created", "J");
					// "J" is the JNI descriptor for a Java long. Created is returned as the raw
					// number stored on the Java side, with no conversion.
					return JNIEnv.GetLongField (Handle, created_jfieldId);
				}
				set {
					if (created_jfieldId == IntPtr.Zero)
						created_jfieldId = JNIEnv.GetFieldID (class_ref, "created", "J");
					JNIEnv.SetField (Handle, created_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/field[@name='expires_in']"
			[Register ("expires_in")]
			public long ExpiresIn {
				get {
					if (expires_in_jfieldId == IntPtr.Zero)
						expires_in_jfieldId = JNIEnv.GetFieldID (class_ref, "expires_in", "J");
					// ExpiresIn is also the raw Java long, and nothing here combines it with
					// Created. For example, stored values 1000 and 3600 come back as 1000 and
					// 3600.
					return JNIEnv.GetLongField (Handle, expires_in_jfieldId);
				}
				set {
					if (expires_in_jfieldId == IntPtr.Zero)
						expires_in_jfieldId = JNIEnv.GetFieldID (class_ref, "expires_in", "J");
					JNIEnv.SetField (Handle, expires_in_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/field[@name='refresh_token']"
			[Register ("refresh_token")]
			public string RefreshToken {
				get {
					if (refresh_token_jfieldId == IntPtr.Zero)
						refresh_token_jfieldId = JNIEnv.GetFieldID (class_ref, "refresh_token", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, refresh_token_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (refresh_token_jfieldId == IntPtr.Zero)
						refresh_token_jfieldId = JNIEnv.GetFieldID (class_ref, "refresh_token", "Ljava/lang/String;");
					IntPtr jnew_refresh_token = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, refresh_token_jfieldId, jnew_refresh_token);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_refresh_token);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/field[@name='scope']"
			[Register ("scope")]
			public string Scope {
				get {
					if (scope_jfieldId == IntPtr.Zero)
						scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
					// Scope is a single string field, separate from the Scopes array. The two are
					// read independently, and nothing here keeps them in step.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, scope_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (scope_jfieldId == IntPtr.Zero)
						scope_jfieldId = JNIEnv.GetFieldID (class_ref, "scope", "Ljava/lang/String;");
					IntPtr jnew_scope = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, scope_jfieldId, jnew_scope);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_scope);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/field[@name='scopes']"
			[Register ("scopes")]
			public global::System.Collections.Generic.IList<string> Scopes {
				get {
					if (scopes_jfieldId == IntPtr.Zero)
						scopes_jfieldId = JNIEnv.GetFieldID (class_ref, "scopes", "[Ljava/lang/String;");
					// "[Ljava/lang/String;" is a Java String array. FromJniHandle exposes it as an
					// IList<string> and takes ownership of the local reference.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetObjectField (Handle, scopes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (scopes_jfieldId == IntPtr.Zero)
						scopes_jfieldId = JNIEnv.GetFieldID (class_ref, "scopes", "[Ljava/lang/String;");
					// ToLocalJniHandle turns the list into a reference to a Java String array. The
					// finally block deletes that reference after SetField stores the array.
					IntPtr jnew_scopes = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, scopes_jfieldId, jnew_scopes);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_scopes);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/field[@name='token_type']"
			[Register ("token_type")]
			public string TokenType {
				get {
					if (token_type_jfieldId == IntPtr.Zero)
						token_type_jfieldId = JNIEnv.GetFieldID (class_ref, "token_type", "Ljava/lang/String;");
					// TokenType has its own cached field ID and is read independently of
					// AccessToken.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, token_type_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (token_type_jfieldId == IntPtr.Zero)
						token_type_jfieldId = JNIEnv.GetFieldID (class_ref, "token_type", "Ljava/lang/String;");
					IntPtr jnew_token_type = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, token_type_jfieldId, jnew_token_type);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_token_type);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/field[@name='user']"
			[Register ("user")]
			public global::GarleLor.Net.ResponsesPublic.OAuthResponse.OAuthUser User {
				get {
					if (user_jfieldId == IntPtr.Zero)
						user_jfieldId = JNIEnv.GetFieldID (class_ref, "user", "Lcom/automatic/net/ResponsesPublic$OAuthResponse$OAuthUser;");
					// The descriptor names the inner class with $ separators. GetObject returns
					// the managed OAuthUser wrapper for the stored object and owns the local
					// reference.
					return global::Java.Lang.Object.GetObject<Net.ResponsesPublic.OAuthResponse.OAuthUser> (JNIEnv.GetObjectField (Handle, user_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (user_jfieldId == IntPtr.Zero)
						user_jfieldId = JNIEnv.GetFieldID (class_ref, "user", "Lcom/automatic/net/ResponsesPublic$OAuthResponse$OAuthUser;");
					// Stores the Java object behind value in the field. The temporary local
					// reference is removed in the finally block.
					IntPtr jnew_user = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, user_jfieldId, jnew_user);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_user);
					}
				}
			}

			/// <summary>
			/// Constructor ID for the no-argument Java constructor of OAuthResponse.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/constructor[@name='ResponsesPublic.OAuthResponse' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public OAuthResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Example: new OAuthResponse() skips this branch and uses id_ctor, while a
					// managed subclass overriding GetScopeArray takes it so that its own Java
					// type, which can route getScopeArray to the override, is created.
					if (GetType () != typeof (OAuthResponse)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Holds the delegate so that every request to GetGetScopeArrayHandler returns the same
			/// wrapper, created only once.
			/// </summary>
			static Delegate cb_getScopeArray;
#pragma warning disable 0169
			/// <summary>
			/// Named as the third argument of GetScopeArray's Register attribute. The runtime uses
			/// it by that name to get the native callback when a managed subclass overrides
			/// GetScopeArray.
			/// </summary>
			static Delegate GetGetScopeArrayHandler ()
			{
				if (cb_getScopeArray == null)
					cb_getScopeArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScopeArray);
				return cb_getScopeArray;
			}

			/// <summary>
			/// Entry point from Java. It finds the managed peer for native__this without taking
			/// ownership, because that reference belongs to the Java caller. It then calls the
			/// possibly overridden GetScopeArray and hands the result back as a Java array.
			/// </summary>
			static IntPtr n_GetScopeArray (IntPtr jnienv, IntPtr native__this)
			{
				global::GarleLor.Net.ResponsesPublic.OAuthResponse __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.ResponsesPublic.OAuthResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray returns a new Java String array holding the strings from the managed
				// result, and that reference becomes the Java method's return value.
				return JNIEnv.NewArray (__this.GetScopeArray ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getScopeArray on this class, cached after the first virtual call.
			/// </summary>
			static IntPtr id_getScopeArray;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse']/method[@name='getScopeArray' and count(parameter)=0]"
			[Register ("getScopeArray", "()[Ljava/lang/String;", "GetGetScopeArrayHandler")]
			public virtual unsafe string[] GetScopeArray ()
			{
				if (id_getScopeArray == IntPtr.Zero)
					id_getScopeArray = JNIEnv.GetMethodID (class_ref, "getScopeArray", "()[Ljava/lang/String;");
				// Example: on a plain OAuthResponse, GetType() equals ThresholdType and
				// CallObjectMethod dispatches normally. On a managed subclass whose override calls
				// base, the nonvirtual call runs this class's Java getScopeArray instead of
				// dispatching back into the override, which would recurse.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getScopeArray), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScopeArray", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse.OAuthUser']"
			[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$OAuthResponse$OAuthUser", DoNotGenerateAcw=true)]
			public class OAuthUser : global::Java.Lang.Object {
				/// <summary>
				/// Cached field IDs for the inner class's id and sid string fields, shared by all
				/// OAuthUser instances.
				/// </summary>
				static IntPtr id_jfieldId;
				static IntPtr sid_jfieldId;
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						// The inner class is looked up by its nested Java name, with a $ between
						// the outer and inner names.
						return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$OAuthResponse$OAuthUser", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (ResponsesPublic.OAuthResponse.OAuthUser); }
				}

				protected OAuthUser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse.OAuthUser']/field[@name='id']"
				[Register ("id")]
				public string Id {
					get {
						if (id_jfieldId == IntPtr.Zero)
							id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
						// Id is a Java String here, converted on each read like the outer class's
						// string fields.
						return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (id_jfieldId == IntPtr.Zero)
							id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
						IntPtr jnew_id = JNIEnv.NewString (value);
						try {
							JNIEnv.SetField (Handle, id_jfieldId, jnew_id);
						} finally {
							JNIEnv.DeleteLocalRef (jnew_id);
						}
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse.OAuthUser']/field[@name='sid']"
				[Register ("sid")]
				public string Sid {
					get {
						if (sid_jfieldId == IntPtr.Zero)
							sid_jfieldId = JNIEnv.GetFieldID (class_ref, "sid", "Ljava/lang/String;");
						// Sid has its own cached field ID and is read independently of Id.
						return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, sid_jfieldId), JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (sid_jfieldId == IntPtr.Zero)
							sid_jfieldId = JNIEnv.GetFieldID (class_ref, "sid", "Ljava/lang/String;");
						IntPtr jnew_sid = JNIEnv.NewString (value);
						try {
							JNIEnv.SetField (Handle, sid_jfieldId, jnew_sid);
						} finally {
							JNIEnv.DeleteLocalRef (jnew_sid);
						}
					}
				}

				/// <summary>
				/// Cached ID of the inner-class constructor whose single parameter is the enclosing
				/// OAuthResponse.
				/// </summary>
				static IntPtr id_ctor_Lcom_automatic_net_ResponsesPublic_OAuthResponse_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.OAuthResponse.OAuthUser']/constructor[@name='ResponsesPublic.OAuthResponse.OAuthUser' and count(parameter)=1 and parameter[1][@type='ResponsesPublic.OAuthResponse']]"
				[Register (".ctor", "(Lcom/automatic/net/ResponsesPublic$OAuthResponse;)V", "")]
				public unsafe OAuthUser (global::GarleLor.Net.ResponsesPublic.OAuthResponse __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;

					try {
						// A one-element argument array on the stack carries the enclosing instance
						// as the constructor's only JNI argument.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (__self);
						// For a managed subclass, the descriptor is built at runtime from the JNI
						// name of the type that declares GetType(), and the same arguments go to
						// both creation steps.
						if (GetType () != typeof (OAuthUser)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
							return;
						}

						// For OAuthUser itself, the fixed descriptor names OAuthResponse as the
						// parameter type, and the constructor ID is cached after the first lookup.
						if (id_ctor_Lcom_automatic_net_ResponsesPublic_OAuthResponse_ == IntPtr.Zero)
							id_ctor_Lcom_automatic_net_ResponsesPublic_OAuthResponse_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/automatic/net/ResponsesPublic$OAuthResponse;)V");
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_automatic_net_ResponsesPublic_OAuthResponse_, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_automatic_net_ResponsesPublic_OAuthResponse_, __args);
					} finally {
					}
				}

			}
		}
	}
}
