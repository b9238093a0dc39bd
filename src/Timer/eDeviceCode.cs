namespace Timer
{
	/// <summary>
	/// The timer models this program configures.
	/// </summary>
	public enum eDeviceCode
	{
		DES_ASTRO_CLOCK0,
		DES_ASTRO_CLOCK1,
		DES_ASTRO_CLOCK2,
		DES_ASTRO_CLOCK3,
		DES_ASTRO_CLOCK4,
		DES_ASTRO_CLOCK5,
		TimerIP,
		DeviceGSM
	}
}
