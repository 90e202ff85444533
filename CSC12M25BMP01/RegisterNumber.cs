/*
 * Holds the register numbers the camera accessors hand to the port control, one named int constant
 * per setting and nothing else.
 */
namespace CSC12M25BMP_01
{
	// BMP-01用のレジスター番号
	public static class RegisterNumber
	{
		/// <summary>
		/// The string registers are spaced by the lengths the string getters pass: 0, 16 and 48,
		/// then steps of 8 from 64 up to 96.
		/// </summary>
		public const int REG_VENDOR_NAME = 0;
		public const int REG_CAMERA_NAME = 16;
		public const int REG_SERIAL_NUMBER = 48;
		public const int REG_FIRM_VERSION = 64;
		public const int REG_FPGA1_VERSION = 72;
		public const int REG_FPGA2_VERSION = 80;
		public const int REG_CPLD1_VERSION = 88;
		public const int REG_REGMAP_VERSION = 96;
		public const int REG_SELFCHECK_STATUS = 104;
		public const int REG_ERROR_STATUS = 105;
		public const int REG_EX_STATUS    = 106;
		public const int REG_MEMBANK_INFO = 108;
		public const int REG_MEMBANK_SAVE = 109;
		public const int REG_MEMBANK_LOAD = 110;
		public const int REG_MEMBANK_RESET = 111;
		public const int REG_SETUP = 112;
		public const int REG_GAIN = 118;
		public const int REG_IMAGE_OUTPUT = 134;
		public const int REG_BITDEPTH = 135;
		public const int REG_TESTPATTERN = 136;
		public const int REG_PIXDEF = 139;
		public const int REG_SCAN_MODE = 144;
		public const int REG_SHUTTER_MODE = 145;
		public const int REG_SHUTTER_RTS_MODE = 146;
		public const int REG_SHUTTER_POLARITY = 147;
		public const int REG_SUBSAMPLING = 148;
		/// <summary>
		/// The shutter speed denominator and numerator sit 4 apart, and the WOI start and size
		/// registers from 194 to 200 sit 2 apart.
		/// </summary>
		public const int REG_SHUTTER_SPEED_DENO = 160;
		public const int REG_SHUTTER_SPEED_NUME = 164;
		public const int REG_PIXDEF_ADDRESS = 208;
		public const int REG_PIXDEF_SAVE = 211;
		public const int REG_PIXDEF_DATA = 212;
		/// <summary>
		/// The entries are not in numeric order: 192 to 204 are listed after 212.
		/// </summary>
		public const int REG_WOI_UPDATE=192;
		public const int REG_WOI_AREA_NUMBER = 193;
		public const int REG_WOI_H_START = 194;
		public const int REG_WOI_V_START = 196;
		public const int REG_WOI_WIDTH = 198;
		public const int REG_WOI_HEIGHT = 200;
		public const int REG_WOI_BANK = 203;
		public const int REG_WOI_AREA_ENABLE = 204;
		public const int REG_MULTI_SLOPE = 225;
		public const int REG_GRAY_LEVEL_CORRECT = 226;
		public const int REG_STEP_INTERPOLATION = 227;
		public const int REG_FPN_MODE = 228;
		public const int REG_FPN_SAVE = 229;
		public const int REG_FPN_LOAD = 230;
		public const int REG_FPN_CREATE = 231;
		public const int REG_LOW_GAIN = 232;
		/// <summary>
		/// The right and left pixel-defect registers are the unsided ones plus 256 and plus 512.
		/// REG_PIXDEF 139 gives 395 and 651, address 208 gives 464 and 720, save 211 gives 467 and
		/// 723, and data 212 gives 468 and 724.
		/// </summary>
		public const int REG_PIXDEF_R = 395;
		public const int REG_PIXDEF_L = 651;
		public const int REG_PIXDEF_R_ADDRESS = 464;
		public const int REG_PIXDEF_L_ADDRESS = 720;
		public const int REG_PIXDEF_R_DATA = 468;
		public const int REG_PIXDEF_L_DATA = 724;
		public const int REG_PIXDEF_R_SAVE = 467;
		public const int REG_PIXDEF_L_SAVE = 723;
	}
}
