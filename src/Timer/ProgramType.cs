namespace Timer
{
	/// <summary>
	/// The program editor's grids; OVERVIEW means no grid row is being edited.
	/// </summary>
	public enum ProgramType
	{
		OVERVIEW,
		TIME,
		ASTRO,
		TEMP
	}
}
