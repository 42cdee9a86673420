
namespace gallelia.RoyalTS
{
	/// <summary>
	/// Handles the default values for new RDC's.
	/// </summary>
	public class RemoteDesktopClientDefaultsController : ConfigControllerBase
	{
		#region Constructor / Destructor
		/// <summary>
		/// Starts with a fresh RTSConnection so DefaultValues is never null before a saved default
		/// is assigned.
		/// </summary>
		public RemoteDesktopClientDefaultsController()
		{
			_ConfigData = new RTSConnection();
		}
		#endregion

		/// <summary>
		/// Typed view of the base config data. The getter casts, so anything assigned through the
		/// base field must be an RTSConnection.
		/// </summary>
		public RTSConnection DefaultValues
		{
			get 
			{
				return (RTSConnection)_ConfigData;
			}
			set
			{
				_ConfigData = value;
			}
		}
	}
}
