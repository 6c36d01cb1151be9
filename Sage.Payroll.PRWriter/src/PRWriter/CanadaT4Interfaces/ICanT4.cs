/*
 * Declares the COM-visible interfaces for one Canada T4 data set: an ICanadaT4 holds a single T
 * record and a single SU record through get/set properties, and takes any number of SL records
 * through AddCanT4SLRecord. Each SL record in turn takes "other amount" entries (a code and an
 * amount) through AddOtherAmount. Every value, names and amounts alike, is a string, so formatting
 * and numeric checks rest with whoever sets the fields. Each interface carries a fixed
 * GuidAttribute, which sets its COM interface ID; changing one breaks COM clients built against
 * it.
 */
using System.Runtime.InteropServices;

namespace PRWriter.CanadaT4Interfaces
{
	#region [interface exposed representation of a canada T4 object]
	/// <summary>
	/// interface that need to be exposed for farming out of common canada T4 data
	/// </summary>
	[GuidAttribute("66195D1E-06CA-41da-A2B6-AFE0F8C8FFF9")]
	public interface ICanadaT4
	{
		/// <summary>
		/// A single T record per object; assigning again replaces it rather than adding a second
		/// one.
		/// </summary>
		ICanadaT4TRecord ITRecord{set;get;}

		/// <summary>
		/// As with ITRecord, only one SU record is held, and a later set overwrites the earlier
		/// one.
		/// </summary>
		ICanadaT4SURecord ISURecord{set;get;}

		/// <summary>
		/// SL records can only be added here; the interface gives no way to read back, count or
		/// remove them.
		/// </summary>
		void AddCanT4SLRecord(ICanadaT4SLRecord SLRecord);		
	}//end ICanadaT4

	#endregion

	#region [interface for canada t4 s1 records]
	/// <summary>
	/// interface for a canada T4 SL record and it's m ember variables.
	/// </summary>
	[GuidAttribute("0253EE1F-BB0F-4549-B519-8C5631E3B61E")]
	public interface ICanadaT4SLRecord
	{		
		//setter getters for each property
		string snm
		{
			set;get;
		}
		
		string gvn_nm
		{
			set;get;
		}

		string init
		{
			set;get;
		}

		string addr_l1_txt
		{
			set;get;
		}

		string addr_l2_txt
		{
			set;get;
		}
		string cty_nm
		{
			set;get;
		}

		string prov_cd
		{
			set;get;
		}

		string cntry_cd
		{
			set;get;
		}

		string pstl_cd
		{
			set;get;
		}

		string sin
		{
			set;get;
		}

		string empe_nbr
		{
			set;get;
		}

		string bn
		{
			set;get;
		}

		string rpp_dpsp_rgst_nbr
		{
			set;get;
		}

		string cpp_qpp_xmpt_cd
		{
			set;get;
		}

		string ei_xmpt_cd
		{
			set;get;
		}
		string empt_prov_cd
		{
			set;get;
		}

		/// <summary>
		/// Amounts are strings, so no parsing, rounding or range check happens at this interface
		/// level.
		/// </summary>
		string empt_incamt
		{
			set;get;
		}

		string cpp_cntrb_amt
		{
			set;get;
		}

		string qpp_cntrb_amt
		{
			set;get;
		}

		string empe_eip_amt
		{
			set;get;
		}

		string rpp_cntrb_amt
		{
			set;get;
		}

		string itx_ddct_amt
		{
			set;get;
		}

		string ei_insu_ern_amt
		{
			set;get;
		}

		string cpp_qpp_ern_amt
		{
			set;get;
		}

		string padj_amt
		{
			set;get;
		}

		/// <summary>
		/// From here to empt_padj_amt the names repeat the amount properties above with an empt_
		/// prefix; each is its own property and must be set on its own.
		/// </summary>
		string empt_cpp_cntrb_amt
		{
			set;get;
		}

		string empt_qpp_cntrb_amt
		{
			set;get;
		}

		string empt_empe_eip_amt
		{
			set;get;
		}

		string empt_rpp_cntrb_amt
		{
			set;get;
		}
		string empt_itx_ddct_amt
		{
			set;get;
		}

		string empt_ei_insu_ern_amt
		{
			set;get;
		}

		string empt_cpp_qpp_ern_amt
		{
			set;get;
		}

		string empt_padj_amt
		{
			set;get;
		}

		/// <summary>
		/// rpt_tcd also appears on the SU and T records as separate properties; nothing here links
		/// the three values.
		/// </summary>
		string rpt_tcd
		{
			set;get;
		}		
		
		//"other amount" collection methods and get-set
		void AddOtherAmount(ICanadaT4SLRecordOther otherAmount);		
	}//end ICanadaT4SLRecord
	#endregion

	#region [interface for canada t4 s1 records "other amount"]
	/// <summary>
	/// interface for a canada T4 SL record "other amount" and it's getters
	/// </summary>
	[GuidAttribute("31CB7751-B594-44e1-A6CE-2A4466DD8DF0")]
	public interface ICanadaT4SLRecordOther
	{	
		/// <summary>
		/// code and amount are both plain strings; the pair is added as a unit through
		/// ICanadaT4SLRecord.AddOtherAmount.
		/// </summary>
		string code
		{
			set;get;
		}
		
		string amount
		{
			set;get;
		}		
	}//endl ICanadaT4SLRecordOther

	#endregion

	#region [interface for the canada T4 su record]

	/// <summary>
	/// interface for a canada T4 SU record and associated getters
	/// </summary>
	[GuidAttribute("8ABE9F40-2013-4be5-99C4-CB82C64782C3")]
	public interface ICanadaT4SURecord
	{	
		/// <summary>
		/// bn also exists on each SL record; the interfaces keep the two separate, so matching them
		/// is up to the caller.
		/// </summary>
		string bn
		{
			set;get;
		}

		string l1_nm
		{
			set;get;
		}

		string l2_nm
		{
			set;get;
		}

		string l3_nm
		{
			set;get;
		}

		string addr_l1_txt
		{
			set;get;
		}

		string addr_l2_txt
		{
			set;get;
		}

		string cty_nm
		{
			set;get;
		}

		string prov_cd
		{
			set;get;
		}

		string cntry_cd
		{
			set;get;
		}

		string pstl_cd
		{
			set;get;
		}

		string cntc_nm
		{
			set;get;
		}

		string cntc_area_cd
		{
			set;get;
		}

		string cntc_phn_nbr
		{
			set;get;
		}

		string cntc_extn_nbr
		{
			set;get;
		}

		string tx_yr
		{
			set;get;
		}

		/// <summary>
		/// As a plain settable string, this count comes from the caller; nothing in these
		/// interfaces derives it from the SL records added through ICanadaT4.
		/// </summary>
		string slp_cnt
		{
			set;get;
		}

		string pprtr_1_sin
		{
			set;get;
		}

		string pprtr_2_sin
		{
			set;get;
		}

		string fyhp_ind
		{
			set;get;
		}

		/// <summary>
		/// The tot_ values are likewise caller-supplied strings, not sums over the SL records.
		/// </summary>
		string tot_empt_incamt
		{
			set;get;
		}

		string tot_empe_cpp_amt
		{
			set;get;
		}

		string tot_empe_eip_amt
		{
			set;get;
		}

		string tot_empe_cntrb_amt
		{
			set;get;
		}
		string tot_itx_ddct_amt
		{
			set;get;
		}

		string tot_padj_amt
		{
			set;get;
		}

		string tot_empr_cpp_amt
		{
			set;get;
		}

		string tot_empr_eip_amt
		{
			set;get;
		}

		string rpt_tcd
		{
			set;get;
		}
	}//end ICanadaT4SURecord
	#endregion

	#region [interface for the canada T4 T record]

	/// <summary>
	///		interface for a canada T4 T record and associated getters
	/// </summary>
	[GuidAttribute("A73D9DD5-ED38-4b4b-AB4A-E1B5DD17B397")]
	public interface ICanadaT4TRecord
	{		
		
		string sbmt_ref_id
		{
			set;get;
		}

		string trnmtr_nbr
		{
			set;get;
		}

		string trnmtr_tcd
		{
			set;get;
		}

		string lang_cd
		{
			set;get;
		}

		string l1_nm
		{
			set;get;
		}

		string l2_nm
		{
			set;get;
		}

		string addr_l1_txt
		{
			set;get;
		}
		string addr_l2_txt
		{
			set;get;
		}
		string cty_nm
		{
			set;get;
		}

		string prov_cd
		{
			set;get;
		}

		string cntry_cd
		{
			set;get;
		}

		string pstl_cd
		{
			set;get;
		}

		string cntc_nm		
		{
			set;get;
		}

		string cntc_area_cd
		{
			set;get;
		}

		string cntc_phn_nbr
		{
			set;get;
		}

		string cntc_extn_nbr
		{
			set;get;
		}

		string cntc_email_area
		{
			set;get;
		}

		/// <summary>
		/// Caller-supplied like slp_cnt; no link to the SU record is kept here.
		/// </summary>
		string summ_cnt
		{
			set;get;
		}

		string rpt_tcd
		{
			set;get;
		}
	}//end ICanadaT4TRecord
	#endregion

}//end PRWriter
