namespace Services.Interfaces
{
	/// <summary>
	/// The program's configuration.
	/// </summary>
	public interface IApplicationConfiguration
	{
	}
}
