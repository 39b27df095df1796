namespace IxsaLix
{
	/// <summary>
	/// The command byte of a frame to the valve: byte [1], or byte [0] for the log fetch.
	/// </summary>
	public enum Commands : byte
	{
		READ_DISINFECTION_LOG = 0x07,
		FETCH_VALVE_INFO = 0x30,
		SET_VALVE_CONFIG = 0x31,
		WRITE_SHOWER_OUTLET = 0x32,
		WRITE_BATH_OUTLET = 0x33,
		WRITE_DISINFECTION = 0x34,
		WRITE_INTERFACE_TIMES = 0x35,
		SET_LOCALITY = 0x36,
		SET_SERVICE_DATE = 0x37,
		SET_CALIBRATION = 0x95,
		CLEAR_DISINFECTION_LOG = 0xCB,
		DISINFECT_FLAG = 0xF0,
		TRIGGER = 0xF1,
		CLEAR_DISINFECTION_STATUS = 0xF2,
		READ_LAST_DISINFECTION = 0xF5
	}
}
