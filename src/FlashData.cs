/*
 * Builds a fixed set of identity and test-parameter records as public static fields, all filled
 * once by the static constructor before any member of the class is first used. Every record
 * carries the same addressing header of receiver, sender, command and aux, followed by its own
 * payload. Firmware and hardware text is read at run time from the executing assembly and its
 * file, the host machine and the runtime, while company, device, production and parameter values
 * are fixed literals. The fields are public and writable, so any later change made by other code
 * is seen by every reader.
 */
using System;
using System.Reflection;
using System.IO;

namespace RenlaVo
{
    public static class FlashData
    {
		/// <summary>
		/// Kept so that its Location can give the file whose last write time becomes the firmware
		/// build date and time.
		/// </summary>
		static Assembly m_assembly;																// Assembly
		/// <summary>
		/// Read only in the static constructor, where it supplies the firmware date and time.
		/// </summary>
		static FileInfo m_fileInfo;																// File

		/// <summary>
		/// Answered with command FIRMWARE_RES; its version and timestamps differ between builds,
		/// unlike the fixed records below.
		/// </summary>
		public static SFirmware m_firmware;														// Firmware
		public static SHardware m_hardware;														// Hardware
		public static SCompany m_company;														// Company
		public static SDevice m_device;															// Device
		public static SProduction m_production;													// Production
		/// <summary>
		/// The four integer records use numbers 1 to 4, the same numbers as the four float records,
		/// so only format tells a pair apart.
		/// </summary>
		public static SParamInt m_paramInt1;													// Integer parameter
		public static SParamInt m_paramInt2;													// Integer parameter
		public static SParamInt m_paramInt3;													// Integer parameter
		public static SParamInt m_paramInt4;													// Integer parameter
		/// <summary>
		/// Holds single-precision limits and measurement, with format VAL_FLOAT.
		/// </summary>
		public static SParamFloat m_paramFloat1;												// float parameter
		public static SParamFloat m_paramFloat2;												// float parameter
		public static SParamFloat m_paramFloat3;												// float parameter
		public static SParamFloat m_paramFloat4;												// float parameter

		/// <summary>
		/// Every record uses receiver PC_RALLERIX_BASE_2000 and sender PC_RALLERIX_BASE_1000, with
		/// only the command word telling the record kind apart.
		/// </summary>
		static FlashData()
		{
			// Must run before the FileInfo below, which needs the assembly's Location.
			m_assembly = Assembly.GetExecutingAssembly();                                       // read file name and internal time stamp
			m_fileInfo = new FileInfo(m_assembly.Location);

			m_firmware.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_firmware.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_firmware.command = (ushort)NetCommand.FIRMWARE_RES;
			m_firmware.aux = 0;
			m_firmware.name = "RenlaVo";
			m_firmware.version = Assembly.GetExecutingAssembly().GetName().Version.ToString(); 
			// Both strings use the current culture's short formats in local time, so their text
			// changes with the machine's regional settings.
			m_firmware.compDate = m_fileInfo.LastWriteTime.ToShortDateString();
			m_firmware.compTime = m_fileInfo.LastWriteTime.ToShortTimeString();

			m_hardware.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_hardware.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_hardware.command = (ushort)NetCommand.HARDWARE_RES;
			m_hardware.aux = 0;
			// Reports the host computer's name and the common language runtime version, not a
			// microcontroller.
			m_hardware.mcuName = System.Environment.MachineName;
			m_hardware.version = System.Environment.Version.ToString(); 
			m_hardware.date = "2018-10-16";
			m_hardware.time = "11:00";
			
			m_company.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_company.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_company.command = (ushort)NetCommand.COMPANY_RES;
			m_company.aux = 0;
			// The trailing spaces are part of the stored string, so changing the text also changes
			// its length.
			m_company.name = "Example Works, XX-0000 Sampletown               ";

			m_device.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_device.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_device.command = (ushort)NetCommand.DEVICE_RES;
			m_device.aux = 0;
			// Padded with trailing spaces like the company name.
			m_device.name = "Win10 PC                            ";
			m_device.serie = "0123456789AB";

			m_production.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_production.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_production.command = (ushort)NetCommand.PRODUCTION_RES;
			m_production.aux = 0;
			m_production.plant = "Sampletown  ";
			m_production.date = "2018-10-16   ";
			m_production.time = "12:52";

			// All eight parameter records share command PARAMETER_RES and are told apart by number
			// together with format, VAL_INT or VAL_FLOAT.
			m_paramInt1.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_paramInt1.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_paramInt1.command = (ushort)NetCommand.PARAMETER_RES;
			m_paramInt1.aux = 0;
			// Number is the parameter's index within its format, here 1 of 1 to 4.
			m_paramInt1.number  = 1;
			m_paramInt1.format  = USignal.VAL_INT;
			m_paramInt1.min     = 2900;
			m_paramInt1.max     = 3400;
			m_paramInt1.meas    = 3412;
			// Unit and result strings are each padded to ten characters, as in every parameter
			// record.
			m_paramInt1.unit    = "[mV]      ";
			// The result is a fixed literal, not computed from the limits: meas 3412 lies above
			// max 3400 and reads notPassed, while record 2 with 65 inside 0 to 100 reads passed.
			m_paramInt1.result  = "notPassed ";
			
			m_paramInt2.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_paramInt2.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_paramInt2.command = (ushort)NetCommand.PARAMETER_RES;
			m_paramInt2.aux = 0;
			m_paramInt2.number  = 2;
			m_paramInt2.format  = USignal.VAL_INT;
			m_paramInt2.min     = 0;
			m_paramInt2.max     = 100;
			m_paramInt2.meas    = 65;
			m_paramInt2.unit    = "[microS]  ";
			m_paramInt2.result  = "passed    ";

			m_paramInt3.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_paramInt3.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_paramInt3.command = (ushort)NetCommand.PARAMETER_RES;
			m_paramInt3.aux = 0;
			m_paramInt3.number  = 3;
			m_paramInt3.format  = USignal.VAL_INT;
			m_paramInt3.min     = 2100;
			m_paramInt3.max     = 2200;
			m_paramInt3.meas    = 2213;
			m_paramInt3.unit    = "[Watt]    ";
			m_paramInt3.result  = "notPassed ";

			m_paramInt4.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_paramInt4.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_paramInt4.command = (ushort)NetCommand.PARAMETER_RES;
			m_paramInt4.aux = 0;
			m_paramInt4.number  = 4;
			m_paramInt4.format  = USignal.VAL_INT;
			// The range crosses zero, so min and max must hold signed values; 5678 lies inside it.
			m_paramInt4.min     = -10000;
			m_paramInt4.max     =  10000;
			m_paramInt4.meas    =   5678;
			m_paramInt4.unit    = "[pcs]     ";
			m_paramInt4.result  = "passed    ";

			m_paramFloat1.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_paramFloat1.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_paramFloat1.command = (ushort)NetCommand.PARAMETER_RES;
			m_paramFloat1.aux = 0;
			m_paramFloat1.number  = 1;
			m_paramFloat1.format  = USignal.VAL_FLOAT;
			// The integer literal 184 is converted implicitly to float.
			m_paramFloat1.min     = 184;
			m_paramFloat1.max     = 264.5f;
			m_paramFloat1.meas    = 233.6f;
			m_paramFloat1.unit    = "[Volt]    ";
			m_paramFloat1.result  = "passed    ";

			m_paramFloat2.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_paramFloat2.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_paramFloat2.command = (ushort)NetCommand.PARAMETER_RES;
			m_paramFloat2.aux = 0;
			m_paramFloat2.number  = 2;
			m_paramFloat2.format  = USignal.VAL_FLOAT;
			m_paramFloat2.min     = -20;
			m_paramFloat2.max     = 65;
			m_paramFloat2.meas    = 25.67f;
			m_paramFloat2.unit    = "[°C]      ";
			m_paramFloat2.result  = "passed    ";

			m_paramFloat3.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_paramFloat3.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_paramFloat3.command = (ushort)NetCommand.PARAMETER_RES;
			m_paramFloat3.aux = 0;
			m_paramFloat3.number  = 3;
			m_paramFloat3.format  = USignal.VAL_FLOAT;
			m_paramFloat3.min     = -20;
			m_paramFloat3.max     = 80;
			// 84.2 exceeds max 80, matching the fixed notPassed result.
			m_paramFloat3.meas    = 84.2f;
			m_paramFloat3.unit    = "[°C]      ";
			m_paramFloat3.result  = "notPassed ";

			m_paramFloat4.receiver = (ushort)NetNode.PC_RALLERIX_BASE_2000;
			m_paramFloat4.sender = (ushort)NetNode.PC_RALLERIX_BASE_1000;
			m_paramFloat4.command = (ushort)NetCommand.PARAMETER_RES;
			m_paramFloat4.aux = 0;
			m_paramFloat4.number  = 4;
			m_paramFloat4.format  = USignal.VAL_FLOAT;
			m_paramFloat4.min     = 8;
			m_paramFloat4.max     = 12;
			m_paramFloat4.meas    = 10.34f;
			// Padded to ten characters; the accented character still counts as one.
			m_paramFloat4.unit    = "[Ampére]  ";
			m_paramFloat4.result  = "passed    ";
		}
    }
}
