using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
        [ComVisible(true)]
        [GuidAttribute("34215446-50AA-4aa7-899E-59A9E76D5C9F")]
    public interface ICanadaT4SURecord
    {
        
        string bn
        {
            get;
            set;
        }

        string l1_nm
        {
            get;
            set;
        }

        string l2_nm
        {
            get;
            set;
        }
        string l3_nm
        {
            get;
            set;
        }

        string addr_l1_txt
        {
            get;
            set;
        }

        string addr_l2_txt
        {
            get;
            set;
        }

        string cty_nm
        {
            get;
            set;
        }

        string prov_cd
        {
            get;
            set;
        }

        string cntry_cd
        {
            get;
            set;
        }

        string pstl_cd
        {
            get;
            set;
        }

        string cntc_nm
        {
            get;
            set;
        }

        string cntc_area_cd
        {
            get;
            set;
        }

        string cntc_phn_nbr
        {
            get;
            set;
        }

        string cntc_extn_nbr
        {
            get;
            set;
        }

        string tx_yr
        {
            get;
            set;
        }

        string slp_cnt
        {
            get;
            set;
        }

        string pprtr_1_sin
        {
            get;
            set;
        }

        string pprtr_2_sin
        {
            get;
            set;
        }

        string fyhp_ind
        {
            get;
            set;
        }

        string tot_empt_incamt
        {
            get;
            set;
        }

        string tot_empe_cpp_amt
        {
            get;
            set;
        }

        string tot_empe_eip_amt
        {
            get;
            set;
        }

        string tot_rpp_cntrb_amt
        {
            get;
            set;
        }

        string tot_itx_ddct_amt
        {
            get;
            set;
        }

        string tot_padj_amt
        {
            get;
            set;
        }

        string tot_empr_cpp_amt
        {
            get;
            set;
        }
        string tot_empr_eip_amt
        {
            get;
            set;
        }

        string rpt_tcd
        {
            get;
            set;
        }
    }
}
