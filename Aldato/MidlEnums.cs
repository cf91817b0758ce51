/*
 * Declares the integer option sets used by the Aldato types: data kinds, orderings, text and
 * graphics formats, output object kinds and state values.
 */
namespace Aldato
{
	public enum __MIDL___MIDL_itf_Aldato_0000_0000_0001
	{
		/// <summary>
		/// Unset members count from zero in order, so DataUnassigned is 3; reordering shifts later
		/// values.
		/// </summary>
		Text,
		Numeric,
		DateTime,
		DataUnassigned
	}

	public enum __MIDL___MIDL_itf_Aldato_0000_0000_0002
	{
		Alphabetical,
		WorksheetOrder,
		UserDefined
	}

	public enum __MIDL___MIDL_itf_Aldato_0000_0000_0003
	{
		OFPlainText,
		OFHTML,
		OFRTF,
		/// <summary>
		/// OFDefault is 100, leaving a gap after OFRTF at 2.
		/// </summary>
		OFDefault = 100
	}

	public enum __MIDL___MIDL_itf_Aldato_0000_0000_0006
	{
		TFPlainText,
		TFHTML,
		TFRTF
	}

	public enum __MIDL___MIDL_itf_Aldato_0000_0000_0007
	{
		GFGalvabex,
		GFJPEG,
		GFPNGBlackWhite,
		GFPNGColor,
		GFPNGHighColor,
		GFTIFBlackWhite,
		GFTIFColor,
		GFBMPBlackWhite,
		GFBMPColor,
		GFBMPHighColor,
		GFGIF,
		GFEMF,
		GFSVG
	}

	public enum __MIDL___MIDL_itf_Aldato_0000_0000_0008
	{
		OTGraph,
		OTTable,
		OTOutList,
		OTTitle,
		OTMessage,
		OTParagraph,
		OTFormula,
		OTTriangle
	}

	public enum __MIDL___MIDL_itf_Aldato_0000_0000_0010
	{
		ASReady,
		ASBusy,
		ASError,
		ASQuit
	}

	public enum __MIDL___MIDL_itf_Aldato_0000_0000_0011
	{
		FSNone,
		FSUpToDate,
		FSOutOfDate,
		FSInvalid
	}
}
