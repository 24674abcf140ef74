namespace ResUpdate
{
	/// <summary>
	/// The stage a resource update is in.
	/// </summary>
	public enum ResourcesUpdateState
	{
	}
}
