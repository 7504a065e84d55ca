using System;

using Android.Runtime;
using Java.Interop;

/// <summary>
/// Three JNI byte arguments arrive as sbyte, because a Java byte is signed and ranges from -128 to
/// 127.
/// </summary>
internal delegate void _JniMarshal_PPBBB_V (System.IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2);
internal delegate void _JniMarshal_PPB_V (System.IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate void _JniMarshal_PPFFFF_V (System.IntPtr jnienv, IntPtr klass, float p0, float p1, float p2, float p3);
/// <summary>
/// Takes one float and returns an object handle.
/// </summary>
internal delegate IntPtr _JniMarshal_PPF_L (System.IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPF_V (System.IntPtr jnienv, IntPtr klass, float p0);
internal delegate void _JniMarshal_PPIIIII_V (System.IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4);
internal delegate void _JniMarshal_PPIIIIL_V (System.IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPIIL_L (System.IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2);
internal delegate void _JniMarshal_PPIIL_V (System.IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2);
internal delegate void _JniMarshal_PPII_V (System.IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate void _JniMarshal_PPILIL_V (System.IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, int p2, IntPtr p3);
internal delegate int _JniMarshal_PPIL_I (System.IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPIL_L (System.IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate void _JniMarshal_PPIL_V (System.IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
/// <summary>
/// Letters are read left to right, so PPIZL_L takes int p0, bool p1 and object handle p2, and
/// returns an object handle.
/// </summary>
internal delegate IntPtr _JniMarshal_PPIZL_L (System.IntPtr jnienv, IntPtr klass, int p0, bool p1, IntPtr p2);
/// <summary>
/// Matches getPage "(I)L…": an int index goes in and an object handle comes out.
/// </summary>
internal delegate IntPtr _JniMarshal_PPI_L (System.IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (System.IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// J is a Java long, so p0 and p1 are 64-bit values; the trailing Z adds a bool.
/// </summary>
internal delegate void _JniMarshal_PPJJZ_V (System.IntPtr jnienv, IntPtr klass, long p0, long p1, bool p2);
internal delegate void _JniMarshal_PPJJ_V (System.IntPtr jnienv, IntPtr klass, long p0, long p1);
internal delegate void _JniMarshal_PPJL_V (System.IntPtr jnienv, IntPtr klass, long p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPJ_L (System.IntPtr jnienv, IntPtr klass, long p0);
internal delegate void _JniMarshal_PPLF_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
internal delegate void _JniMarshal_PPLIIL_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, IntPtr p3);
internal delegate int _JniMarshal_PPLII_I (System.IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
internal delegate void _JniMarshal_PPLII_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
internal delegate void _JniMarshal_PPLILL_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, IntPtr p3);
internal delegate void _JniMarshal_PPLIL_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
/// <summary>
/// A Z return letter yields a bool result, here after an object handle, an int and another handle.
/// </summary>
internal delegate bool _JniMarshal_PPLIL_Z (System.IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
internal delegate int _JniMarshal_PPLI_I (System.IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLI_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLLII_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3);
internal delegate void _JniMarshal_PPLLIJ_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, long p3);
internal delegate void _JniMarshal_PPLLIZ_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, bool p3);
internal delegate void _JniMarshal_PPLLLLL_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPLLLL_L (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate void _JniMarshal_PPLLLL_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLLLZL_L (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, bool p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPLLLZ_L (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, bool p3);
internal delegate IntPtr _JniMarshal_PPLLL_L (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPLLL_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLLZL_L (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2, IntPtr p3);
internal delegate int _JniMarshal_PPLL_I (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPLL_L (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate bool _JniMarshal_PPLL_Z (System.IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate int _JniMarshal_PPLZ_I (System.IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
/// <summary>
/// The only delegate that returns a double; F and D stay distinct because a Java float and a Java
/// double differ in width.
/// </summary>
internal delegate double _JniMarshal_PPL_D (System.IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate float _JniMarshal_PPL_F (System.IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate int _JniMarshal_PPL_I (System.IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate long _JniMarshal_PPL_J (System.IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (System.IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (System.IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (System.IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPZI_L (System.IntPtr jnienv, IntPtr klass, bool p0, int p1);
internal delegate void _JniMarshal_PPZLLL_V (System.IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate void _JniMarshal_PPZL_V (System.IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1);
internal delegate int _JniMarshal_PPZ_I (System.IntPtr jnienv, IntPtr klass, bool p0);
internal delegate IntPtr _JniMarshal_PPZ_L (System.IntPtr jnienv, IntPtr klass, bool p0);
internal delegate void _JniMarshal_PPZ_V (System.IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// Takes nothing beyond the two JNI pointers and returns a float.
/// </summary>
internal delegate float _JniMarshal_PP_F (System.IntPtr jnienv, IntPtr klass);
/// <summary>
/// Matches getPageCount, getHeight and getWidth, all "()I": no arguments and an int result.
/// </summary>
internal delegate int _JniMarshal_PP_I (System.IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (System.IntPtr jnienv, IntPtr klass);
/// <summary>
/// Matches recycle and waitForDecode, both "()V".
/// </summary>
internal delegate void _JniMarshal_PP_V (System.IntPtr jnienv, IntPtr klass);
/// <summary>
/// Matches isDecoding "()Z", with the Java boolean returned as bool.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (System.IntPtr jnienv, IntPtr klass);
