namespace ResUpdate
{
	/// <summary>
	/// The progress of a resource update, as handed to scripts.
	/// </summary>
	public class ResUpdateProgress
	{
	}
}
