/*
 * Binds a Java REST client interface registered as com/automatic/net/AutomaticRestApi. Each member
 * returns a Retrofit2.ICall that sends nothing until Execute or Enqueue is called on it. Java
 * getters with no arguments appear as read-only properties, and the other members appear as
 * methods whose JNI signatures fix the Java parameter types.
 */
using System;
using Android.Runtime;
using Retrofit2;
using Java.Lang;


namespace GarleLor.Net
{
    [Register("com/automatic/net/AutomaticRestApi", "", "GarleLor.Net.IAutomaticRestApiInvoker")]
    public interface IAutomaticRestApi : IJavaObject, IDisposable
    {

        /// <summary>
        /// This property is bound from the Java getter getMyVehicles, which takes no arguments, so
        /// it appears as a property rather than a method.
        /// </summary>
        Retrofit2.ICall MyVehicles
        {
            [Register("getMyVehicles", "()Lretrofit2/Call;", "GetGetMyVehiclesHandler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
            get;
        }

        /// <summary>
        /// The Java method getUser is overloaded: this property binds the form with no arguments,
        /// and GetUser(string) binds the form that takes a String.
        /// </summary>
        Retrofit2.ICall User
        {
            [Register("getUser", "()Lretrofit2/Call;", "GetGetUserHandler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
            get;
        }

        [Register("getDevice", "(Ljava/lang/String;)Lretrofit2/Call;", "GetGetDevice_Ljava_lang_String_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetDevice(string p0);

        /// <summary>
        /// The three parameters are boxed java.lang.Integer objects, so a null reference can be
        /// passed, which a primitive int would not allow.
        /// </summary>
        [Register("getDevices", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)Lretrofit2/Call;", "GetGetDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetDevices(Integer p0, Integer p1, Integer p2);

        [Register("getTag", "(Ljava/lang/String;)Lretrofit2/Call;", "GetGetTag_Ljava_lang_String_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetTag(string p0);

        /// <summary>
        /// The JNI signature has two java.lang.String arguments, and RemoveTagForTrip has the same
        /// shape.
        /// </summary>
        [Register("getTagForTrip", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetGetTagForTrip_Ljava_lang_String_Ljava_lang_String_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetTagForTrip(string p0, string p1);

        [Register("getTags", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)Lretrofit2/Call;", "GetGetTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetTags(Integer p0, Integer p1, Integer p2);

        [Register("getTrip", "(Ljava/lang/String;)Lretrofit2/Call;", "GetGetTrip_Ljava_lang_String_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetTrip(string p0);

        /// <summary>
        /// The JNI signature lists four java.lang.Number values, a String, an array of Tags$Tag
        /// (bound as Tags.TagImpl[]) and two Integers, in that order. The C# parameters must keep
        /// the same order.
        /// </summary>
        [Register("getTrips", "(Ljava/lang/Number;Ljava/lang/Number;Ljava/lang/Number;Ljava/lang/Number;Ljava/lang/String;[Lcom/automatic/net/responses/Tags$Tag;Ljava/lang/Integer;Ljava/lang/Integer;)Lretrofit2/Call;", "GetGetTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetTrips(Number p0, Number p1, Number p2, Number p3, string p4, Com.Automatic.Net.Responses.Tags.TagImpl[] p5, Integer p6, Integer p7);

        [Register("getUser", "(Ljava/lang/String;)Lretrofit2/Call;", "GetGetUser_Ljava_lang_String_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetUser(string p0);

        [Register("getVehicle", "(Ljava/lang/String;)Lretrofit2/Call;", "GetGetVehicle_Ljava_lang_String_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetVehicle(string p0);

        [Register("getVehiclesForUser", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)Lretrofit2/Call;", "GetGetVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall GetVehiclesForUser(string p0, Integer p1, Integer p2);

        [Register("removeTagForTrip", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;", "GetRemoveTagForTrip_Ljava_lang_String_Ljava_lang_String_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall RemoveTagForTrip(string p0, string p1);

        /// <summary>
        /// The "$" in Requests$TripTag marks a Java nested class, which C# exposes as
        /// Requests.TripTag.
        /// </summary>
        [Register("tagTrip", "(Ljava/lang/String;Lcom/automatic/net/Requests$TripTag;)Lretrofit2/Call;", "GetTagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_Handler:GarleLor.Net.IAutomaticRestApiInvoker, GarleLor")]
        Retrofit2.ICall TagTrip(string p0, Requests.TripTag p1);

    }
}
