/*
 * Declares the C# face of a Java input-tip search object. A query is stored and read back through
 * the Query property. Tips come back either as a list from the parameterless RequestInputtips() or
 * through the void RequestInputtipsAsyn(), next to a setter for an Inputtips listener. Each
 * member's Register attribute binds it to a Java method by name and JNI signature.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Help;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Amap.Api.Services.Interfaces
{
    [Register("com/amap/api/services/interfaces/IInputtipsSearch", "", "Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker")]
    public interface IInputtipsSearch : IJavaObject, IJavaPeerable, IDisposable
    {
        /// <summary>
        /// Getter and setter are bound separately: getQuery has signature ()L…InputtipsQuery; (no
        /// arguments, returns the query) and setQuery takes one query and returns V, void.
        /// </summary>
        InputtipsQuery Query { [Register("getQuery", "()Lcom/amap/api/services/help/InputtipsQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, Com.Amap.Api.Services")] get; [Register("setQuery", "(Lcom/amap/api/services/help/InputtipsQuery;)V", "GetSetQuery_Lcom_amap_api_services_help_InputtipsQuery_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, Com.Amap.Api.Services")] set; }

        /// <summary>
        /// The JNI return type is java.util.ArrayList, surfaced on the C# side as IList of Tip.
        /// </summary>
        [Register("requestInputtips", "()Ljava/util/ArrayList;", "GetRequestInputtipsHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, Com.Amap.Api.Services")]
        IList<Com.Amap.Api.Services.Help.Tip> RequestInputtips();

        /// <summary>
        /// Both obsolete overloads share the Java name requestInputtips with the list-returning
        /// one; only their JNI signatures (two or three Strings, void return) tell them apart, and
        /// any call to them raises a compiler warning.
        /// </summary>
        [Obsolete("deprecated")]
        [Register("requestInputtips", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInputtips_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, Com.Amap.Api.Services")]
        void RequestInputtips(string p0, string p1);

        [Obsolete("deprecated")]
        [Register("requestInputtips", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInputtips_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, Com.Amap.Api.Services")]
        void RequestInputtips(string p0, string p1, string p2);

        /// <summary>
        /// Signature ()V: nothing goes in or comes back, unlike RequestInputtips() above.
        /// </summary>
        [Register("requestInputtipsAsyn", "()V", "GetRequestInputtipsAsynHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, Com.Amap.Api.Services")]
        void RequestInputtipsAsyn();

        [Register("setInputtipsListener", "(Lcom/amap/api/services/help/Inputtips$InputtipsListener;)V", "GetSetInputtipsListener_Lcom_amap_api_services_help_Inputtips_InputtipsListener_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, Com.Amap.Api.Services")]
        void SetInputtipsListener(Com.Amap.Api.Services.Help.Inputtips.IInputtips p0);
    }
}
