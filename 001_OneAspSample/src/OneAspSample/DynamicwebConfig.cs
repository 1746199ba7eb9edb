namespace OneAspSample
{
	using System;
	using System.Linq;
	using Dynamicweb.Shell;

	/// <summary>
	/// The platform setup that the application runs once its own areas, Web API and routes are registered.
	/// </summary>
	public static class DynamicwebConfig
	{
		/// <summary>
		/// Hands every shell registration of the application to the platform's shell registration context.
		/// </summary>
		public static void Register()
		{
			var registrations = typeof(DynamicwebConfig).Assembly.GetTypes()
				.Where(type => typeof(ShellRegistration).IsAssignableFrom(type) && !type.IsAbstract);
			foreach (var type in registrations)
			{
				((ShellRegistration)Activator.CreateInstance(type)).Register(ShellRegistrationContext.Current);
			}
		}
	}
}
