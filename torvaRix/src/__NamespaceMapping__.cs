/*
 * Declares delegate types whose parameter lists match raw JNI native callbacks exactly, so handler
 * methods can be wrapped as delegates of the right shape.
 */
using System;

internal delegate void _JniMarshal_PPIFL_V (IntPtr jnienv, IntPtr klass, int p0, float p1, IntPtr p2);
internal delegate void _JniMarshal_PPIIIIIZ_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4, bool p5);
internal delegate void _JniMarshal_PPIIIILLIILLIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, IntPtr p4, IntPtr p5, int p6, int p7, IntPtr p8, IntPtr p9, int p10, int p11, IntPtr p12);
internal delegate void _JniMarshal_PPIIIILLIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, IntPtr p4, IntPtr p5, int p6, int p7, IntPtr p8);
internal delegate void _JniMarshal_PPIIIILLLLIIIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, int p8, int p9, int p10, int p11, IntPtr p12);
internal delegate void _JniMarshal_PPIILLIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, IntPtr p3, int p4, int p5, IntPtr p6);
internal delegate void _JniMarshal_PPIILLII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, IntPtr p3, int p4, int p5);
internal delegate void _JniMarshal_PPIILLLIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, IntPtr p3, IntPtr p4, int p5, int p6, int p7);
internal delegate void _JniMarshal_PPLLIILL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, IntPtr p4, IntPtr p5);
/// <summary>
/// Traced through the scheme: two references, an int and a long come in, for example (env, klass,
/// IntPtr, IntPtr, int, long), and a bool is returned.
/// </summary>
internal delegate bool _JniMarshal_PPLLIJ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, long p3);
internal delegate void _JniMarshal_PPZZZZIL_V (IntPtr jnienv, IntPtr klass, bool p0, bool p1, bool p2, bool p3, int p4, IntPtr p5);
