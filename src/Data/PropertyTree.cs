namespace Valtanix.Data
{
	/// <summary>
	/// The generic data that providers hand out and custom serializations write and read.
	/// </summary>
	public class PropertyTree
	{
	}
}
