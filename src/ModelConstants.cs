/*
 * Declares enums used across the model, mostly with implicit values counting up from the first
 * member or from an explicit one.
 */
using System;

namespace EnergyControl {
	#region Tabel ModelConstants

	public enum ApiResponseCode {
		Sucesss,
		Failed,
		Exception,
	}

	public enum ApplicationName {
		InstallTool,
		FrontEnd,
		SupportTool,
		/// <summary>
		/// Test is pinned to 99, while the other members take 0, 1 and 2.
		/// </summary>
		Test = 99
	}

	public enum CloudApiKeyType {
		Local,
		Global
	}

	/// <summary>
	/// Values start at 1, so 0 is not a named device; BellCtrl is 21.
	/// </summary>
	public enum DeviceType {
		System = 1,
		Vejrstation,
		Evdemex_Hus,
		TempetureSensor5,
		PvHeat,
		Ventilation1,
		HeatPumpCop,
		PowerMeter,
		SccG120,
		HeatCtrl,
		HeatMeter,
		WaterMeter,
		HotWaterCtrl,
		HeatCtrl1,
		HeatPump,
		OnOffCtrl,
		KeyLockCtrl,
		SecurityAlarmCtrl,
		SpecialDataPointCtrl,
		MixerPump,
		BellCtrl,
		/// <summary>
		/// Numbering jumps here: Ventilation3 is 34, and the members after it are 35 through 40,
		/// ending with DanfossAlly at 40.
		/// </summary>
		Ventilation3 = 34,
		AccessCtrl,
		CarCharger,
		SquidLink,
		Curtain,
		EasyAirSns210,
		DanfossAlly,
		AuxMeasuredValue = 47,
		StageComponent = 48,
	};

	public enum HasModelStates {
		Unknown,
		Yes,
		No,
	}

	public enum InstallationStatus {
		Active = 0,
		Deleted = 1
	}

	public enum ProgrammeUpdateState {
		CopyProgram = 0,
		CopyEvents = 1,
	};

	public enum State {
		Normal,
		Unsupported,
		Mandatory,
		Release_Candidate
	}

	#endregion
}
