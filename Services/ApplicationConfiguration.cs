/*
 * Keeps the configuration file location given to the constructor in a private property.
 */
using Services.Interfaces;

namespace Services
{
	public class ApplicationConfiguration : IApplicationConfiguration
	{
		public ApplicationConfiguration(string configFileLocation)
		{
			FileLocation = configFileLocation;
		}
		
		private string FileLocation { get; set; }
	}
}
