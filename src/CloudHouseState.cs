// ReSharper disable once CheckNamespace
namespace EnergyControl
{
	/// <summary>
	/// This is a cloud data class for House State object
	/// </summary>
	public class CloudHouseState
	{
		/// <summary>Database key</summary>
		public int Id { get; set; }
		/// <summary>Name</summary>
		public string Name { get; set; }
	}
}
