using System;
using mgnat.adalib;

/// <summary>
/// Pointer to the nested fred. _static_link is the frame of run that fred is called with.
/// </summary>
[Serializable]
public class test_array_bounds_larry_test_array_bounds_fred_test_array_bounds_adb0 : test_array_bounds.larry {
	public __AR_test_array_bounds_class _static_link;

	public override void Invoke(byte[] x, int x__first, int x__last) => test_array_bounds2.fred(x, x__first, x__last, _static_link);
}
