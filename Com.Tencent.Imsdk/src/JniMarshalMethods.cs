internal delegate void _JniMarshal_PPLILL_V (nint jnienv, nint klass, nint p0, int p1, nint p2, nint p3);
internal delegate bool _JniMarshal_PPLILL_Z (nint jnienv, nint klass, nint p0, int p1, nint p2, nint p3);
internal delegate void _JniMarshal_PPLIL_V (nint jnienv, nint klass, nint p0, int p1, nint p2);
internal delegate nint _JniMarshal_PPLI_L (nint jnienv, nint klass, nint p0, int p1);
internal delegate void _JniMarshal_PPLI_V (nint jnienv, nint klass, nint p0, int p1);
internal delegate nint _JniMarshal_PPLLIL_L (nint jnienv, nint klass, nint p0, nint p1, int p2, nint p3);
internal delegate void _JniMarshal_PPLLIL_V (nint jnienv, nint klass, nint p0, nint p1, int p2, nint p3);
internal delegate void _JniMarshal_PPLLLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, nint p4);
internal delegate nint _JniMarshal_PPLLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3);
internal delegate void _JniMarshal_PPLLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3);
internal delegate nint _JniMarshal_PPLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate void _JniMarshal_PPLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2);
internal delegate void _JniMarshal_PPLLZL_V (nint jnienv, nint klass, nint p0, nint p1, bool p2, nint p3);
internal delegate int _JniMarshal_PPLLZ_I (nint jnienv, nint klass, nint p0, nint p1, bool p2);
internal delegate int _JniMarshal_PPLL_I (nint jnienv, nint klass, nint p0, nint p1);
internal delegate nint _JniMarshal_PPLL_L (nint jnienv, nint klass, nint p0, nint p1);
/// <summary>
/// Fits a "(Ljava/lang/String;Ljava/util/Map;)V" signature: two object handles and no result.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (nint jnienv, nint klass, nint p0, nint p1);
internal delegate bool _JniMarshal_PPLL_Z (nint jnienv, nint klass, nint p0, nint p1);
internal delegate void _JniMarshal_PPLZLLL_V (nint jnienv, nint klass, nint p0, bool p1, nint p2, nint p3, nint p4);
internal delegate void _JniMarshal_PPLZL_V (nint jnienv, nint klass, nint p0, bool p1, nint p2);
internal delegate int _JniMarshal_PPL_I (nint jnienv, nint klass, nint p0);
internal delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
/// <summary>
/// Fits the "(Ljava/util/List;)V" signature shared by the list-taking listener methods.
/// </summary>
internal delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
internal delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
internal delegate nint _JniMarshal_PPZ_L (nint jnienv, nint klass, bool p0);
internal delegate void _JniMarshal_PPZ_V (nint jnienv, nint klass, bool p0);
/// <summary>
/// Suffix letter D maps to a double return and J (below) to a long.
/// </summary>
internal delegate double _JniMarshal_PP_D (nint jnienv, nint klass);
internal delegate int _JniMarshal_PP_I (nint jnienv, nint klass);
internal delegate long _JniMarshal_PP_J (nint jnienv, nint klass);
/// <summary>
/// Fits a "()L..." getter such as getContext: no arguments, with the object coming back as an nint
/// handle.
/// </summary>
internal delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
internal delegate void _JniMarshal_PP_V (nint jnienv, nint klass);
/// <summary>
/// Fits "()Z" getters such as isInited and isOnline.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (nint jnienv, nint klass);
