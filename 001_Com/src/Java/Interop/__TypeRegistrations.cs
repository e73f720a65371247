/*
 * Resolves Java class names from seven fixed packages to managed types. RegisterPackages hands the
 * type manager two parallel arrays: the package paths and one lookup delegate per package, matched
 * by position. On its first call, each delegate builds its package's mapping table in a static
 * field. It then passes that table and the requested class name to the shared Lookup helper, which
 * asks the type manager for the managed name and loads that type. A table stays null until its
 * package is first queried.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Each field holds one package's mapping table. Null means the table has not been built
		/// yet; the matching lookup method fills it on first use and reuses it afterward.
		/// </summary>
		static string[] package_com_automatic_android_sdk_mappings;
		static string[] package_com_automatic_net_mappings;
		static string[] package_com_automatic_net_events_mappings;
		static string[] package_com_automatic_net_responses_mappings;
		static string[] package_org_apache_commons_io_input_mappings;
		static string[] package_org_apache_commons_io_output_mappings;
		static string[] package_retrofit2_mappings;

		/// <summary>
		/// The lookup methods are private, so this registration is the only way code outside the
		/// class can reach them.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Both arrays are read by index, so the third package path pairs with
			// lookup_com_automatic_net_events_package. Adding or reordering a package means
			// changing both arrays at the same position, or class names would be searched in the
			// wrong table.
			TypeManager.RegisterPackages (
					new string[] { "com/automatic/android/sdk", "com/automatic/net", "com/automatic/net/events", "com/automatic/net/responses", "org/apache/commons/io/input", "org/apache/commons/io/output", "retrofit2" },
					new System.Converter<string, System.Type> [] { new System.Converter<string, System.Type> (lookup_com_automatic_android_sdk_package), new System.Converter<string, System.Type> (lookup_com_automatic_net_package), new System.Converter<string, System.Type> (lookup_com_automatic_net_events_package), new System.Converter<string, System.Type> (lookup_com_automatic_net_responses_package), new System.Converter<string, System.Type> (lookup_org_apache_commons_io_input_package), new System.Converter<string, System.Type> (lookup_org_apache_commons_io_output_package), new System.Converter<string, System.Type> (lookup_retrofit2_package) }
				);
		}

		/// <summary>
		/// Shared by all seven package lookups. It returns null rather than throwing when a class
		/// cannot be resolved.
		/// </summary>
		static System.Type Lookup (string[] mappings, string javaType)
		{
			// Entries take the form javaName:managedName, with '$' marking a nested Java class and
			// '/' a nested managed type. A null result means no entry in this table matched
			// javaType.
			string s = TypeManager.LookupTypeMapping (mappings, javaType);
			if (s == null)
				return null;
			// This overload of Type.GetType is given no assembly name and returns null when it
			// cannot load the type. Callers therefore get null both for an unmapped class and for
			// a mapped one whose managed type is not found.
			return System.Type.GetType (s);
		}

		static System.Type lookup_com_automatic_android_sdk_package (string klass)
		{
			// The table is built lazily on the first query for this package; later calls go
			// straight to the lookup.
			if (package_com_automatic_android_sdk_mappings == null) {
				package_com_automatic_android_sdk_mappings = new string[] {
					"com/automatic/android/sdk/Automatic:GarleLor.Automatic",
					"com/automatic/android/sdk/Automatic$AuthState:GarleLor.Automatic/AuthState",
					"com/automatic/android/sdk/Automatic$Builder:GarleLor.Automatic/Builder",
					"com/automatic/android/sdk/Automatic$ElmDevice:GarleLor.Automatic/ElmDevice",
					"com/automatic/android/sdk/BuildConfig:GarleLor.BuildConfig",
					"com/automatic/android/sdk/ELMSocket:GarleLor.ELMSocket",
					"com/automatic/android/sdk/Error:GarleLor.Error",
					"com/automatic/android/sdk/LoginActivity:GarleLor.LoginActivity",
					"com/automatic/android/sdk/LoginButton:GarleLor.LoginButton",
					"com/automatic/android/sdk/LogLevel:GarleLor.LogLevel",
					"com/automatic/android/sdk/ObdCommands:GarleLor.ObdCommands",
					"com/automatic/android/sdk/SdkError:GarleLor.SdkError",
					"com/automatic/android/sdk/ServiceBinding:GarleLor.ServiceBinding",
				};
			}
			// For example, klass "com/automatic/android/sdk/Automatic$Builder" has an entry here
			// whose managed half is GarleLor.Automatic/Builder. A class from this package with no
			// entry yields null.
			return Lookup (package_com_automatic_android_sdk_mappings, klass);
		}

		static System.Type lookup_com_automatic_net_package (string klass)
		{
			if (package_com_automatic_net_mappings == null) {
				// This is the largest table. Some managed names differ from their Java names, such
				// as ResponsesPublic$DtcDescription mapping to DtcDescriptionImpl, so the managed
				// half cannot be derived from the Java half and must be listed explicitly.
				package_com_automatic_net_mappings = new string[] {
					"com/automatic/net/ApiFieldsPublic:GarleLor.Net.ApiFieldsPublic",
					"com/automatic/net/AutomaticClientPublic:GarleLor.Net.AutomaticClientPublic",
					"com/automatic/net/Callback:GarleLor.Net.Callback",
					"com/automatic/net/NetUtils:GarleLor.Net.NetUtils",
					"com/automatic/net/NetworkHandler:GarleLor.Net.NetworkHandler",
					"com/automatic/net/OAuthRefreshInterceptor:GarleLor.Net.OAuthRefreshInterceptor",
					"com/automatic/net/Requests:GarleLor.Net.Requests",
					"com/automatic/net/Requests$TripTag:GarleLor.Net.Requests/TripTag",
					"com/automatic/net/ResponsesPublic:GarleLor.Net.ResponsesPublic",
					"com/automatic/net/ResponsesPublic$BaseResponse:GarleLor.Net.ResponsesPublic/BaseResponse",
					"com/automatic/net/ResponsesPublic$DriveEvent:GarleLor.Net.ResponsesPublic/DriveEvent",
					"com/automatic/net/ResponsesPublic$DtcDescription:GarleLor.Net.ResponsesPublic/DtcDescriptionImpl",
					"com/automatic/net/ResponsesPublic$DtcDescriptionResponse:GarleLor.Net.ResponsesPublic/DtcDescriptionResponse",
					"com/automatic/net/ResponsesPublic$EmergencyCreate:GarleLor.Net.ResponsesPublic/EmergencyCreate",
					"com/automatic/net/ResponsesPublic$GrantTokenResponse:GarleLor.Net.ResponsesPublic/GrantTokenResponse",
					"com/automatic/net/ResponsesPublic$LocationShort:GarleLor.Net.ResponsesPublic/LocationShort",
					"com/automatic/net/ResponsesPublic$OAuthResponse:GarleLor.Net.ResponsesPublic/OAuthResponse",
					"com/automatic/net/ResponsesPublic$OAuthResponse$OAuthUser:GarleLor.Net.ResponsesPublic/OAuthResponse/OAuthUser",
					"com/automatic/net/ResponsesPublic$ParkedLocation:GarleLor.Net.ResponsesPublic/ParkedLocation",
					"com/automatic/net/ResponsesPublic$PhoneVerificationCode:GarleLor.Net.ResponsesPublic/PhoneVerificationCode",
					"com/automatic/net/ResponsesPublic$Trip:GarleLor.Net.ResponsesPublic/Trip",
					"com/automatic/net/ResponsesPublic$TripLocation:GarleLor.Net.ResponsesPublic/TripLocation",
					"com/automatic/net/ResponsesPublic$User:GarleLor.Net.ResponsesPublic/User",
					"com/automatic/net/ResponsesPublic$UserShort:GarleLor.Net.ResponsesPublic/UserShort",
					"com/automatic/net/ResponsesPublic$Vehicle:GarleLor.Net.ResponsesPublic/Vehicle",
					"com/automatic/net/Scope:GarleLor.Net.Scope",
					"com/automatic/net/ServiceRequest:GarleLor.Net.ServiceRequest",
					"com/automatic/net/ServiceRequest$Auth:GarleLor.Net.ServiceRequest/Auth",
					"com/automatic/net/ServiceRequest$BaseRequest:GarleLor.Net.ServiceRequest/BaseRequest",
					"com/automatic/net/ServiceRequest$ConnectedAdapterInfo:GarleLor.Net.ServiceRequest/ConnectedAdapterInfo",
					"com/automatic/net/ServiceRequest$Disconnect:GarleLor.Net.ServiceRequest/Disconnect",
					"com/automatic/net/ServiceRequest$Handshake:GarleLor.Net.ServiceRequest/Handshake",
					"com/automatic/net/ServiceRequest$State:GarleLor.Net.ServiceRequest/State",
				};
			}
			// Nesting reaches two levels in OAuthResponse$OAuthUser, which maps to
			// OAuthResponse/OAuthUser.
			return Lookup (package_com_automatic_net_mappings, klass);
		}

		static System.Type lookup_com_automatic_net_events_package (string klass)
		{
			if (package_com_automatic_net_events_mappings == null) {
				// This package's wrapper lives in the Com.Automatic.Net.Events namespace, not in
				// GarleLor.Net, and maps to a type with an Impl suffix.
				package_com_automatic_net_events_mappings = new string[] {
					"com/automatic/net/events/State:Com.Automatic.Net.Events.StateImpl",
				};
			}
			return Lookup (package_com_automatic_net_events_mappings, klass);
		}

		static System.Type lookup_com_automatic_net_responses_package (string klass)
		{
			if (package_com_automatic_net_responses_mappings == null) {
				// As with the events table, this maps into a Com.Automatic.Net namespace with an
				// Impl suffix, here on the nested type Tags/TagImpl.
				package_com_automatic_net_responses_mappings = new string[] {
					"com/automatic/net/responses/Tags$Tag:Com.Automatic.Net.Responses.Tags/TagImpl",
				};
			}
			return Lookup (package_com_automatic_net_responses_mappings, klass);
		}

		static System.Type lookup_org_apache_commons_io_input_package (string klass)
		{
			if (package_org_apache_commons_io_input_mappings == null) {
				// The single input class maps to a type with an Impl suffix in
				// Org.Apache.Commons.IO.Input.
				package_org_apache_commons_io_input_mappings = new string[] {
					"org/apache/commons/io/input/ClosedInputStream:Org.Apache.Commons.IO.Input.ClosedInputStreamImpl",
				};
			}
			return Lookup (package_org_apache_commons_io_input_mappings, klass);
		}

		static System.Type lookup_org_apache_commons_io_output_package (string klass)
		{
			if (package_org_apache_commons_io_output_mappings == null) {
				// All three output classes follow the same Impl-suffix naming in
				// Org.Apache.Commons.IO.Output.
				package_org_apache_commons_io_output_mappings = new string[] {
					"org/apache/commons/io/output/ClosedOutputStream:Org.Apache.Commons.IO.Output.ClosedOutputStreamImpl",
					"org/apache/commons/io/output/NullOutputStream:Org.Apache.Commons.IO.Output.NullOutputStreamImpl",
					"org/apache/commons/io/output/NullWriter:Org.Apache.Commons.IO.Output.NullWriterImpl",
				};
			}
			return Lookup (package_org_apache_commons_io_output_mappings, klass);
		}

		static System.Type lookup_retrofit2_package (string klass)
		{
			if (package_retrofit2_mappings == null) {
				// The nested Factory classes are flattened on the managed side.
				// CallAdapter$Factory becomes the top-level CallAdapterFactory rather than a
				// nested type.
				package_retrofit2_mappings = new string[] {
					"retrofit2/CallAdapter$Factory:Retrofit2.CallAdapterFactory",
					"retrofit2/Converter$Factory:Retrofit2.ConverterFactory",
				};
			}
			// Any retrofit2 class other than these two Factory types yields null.
			return Lookup (package_retrofit2_mappings, klass);
		}
	}
}
