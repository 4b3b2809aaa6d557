namespace RaldeVex
{
	/// <summary>
	/// Enumerates the supported HTTP verbs (Supported methods).
	/// </summary>
	public enum HttpVerb
	{
		/// <summary>
		/// The get verb
		/// </summary>
		GET,
		/// <summary>
		/// The post verb
		/// </summary>
		POST,
		/// <summary>
		/// The put verb
		/// </summary>
		PUT,
		/// <summary>
		/// The delete verb
		/// </summary>
		DELETE
	}
}
