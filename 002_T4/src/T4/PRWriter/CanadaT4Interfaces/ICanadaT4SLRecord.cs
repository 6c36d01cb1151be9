using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
    [ComVisible(true)]
        [GuidAttribute("9A19067E-957F-45c1-9342-1CBE52FC4E56")]
    public interface ICanadaT4SLRecord
    {
         string snm
        {
            get;
            set;
        }
         string gvn_nm
        {
            get;
            set;
        }
         string init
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

          string sin
        {
            get;
            set;
        }

          string empe_nbr
        {
            get;
            set;
        }
          
          string bn
        {
            get;
            set;
        }

          string rpp_dpsp_rgst_nbr
        {
            get;
            set;
        }

          string cpp_qpp_xmpt_cd
        {
            get;
            set;
        }

          string ei_xmpt_cd
        {
            get;
            set;
        }

          string prov_pip_xmpt_cd
        {
            get;
            set;
        }

          string empt_prov_cd
        {
            get;
            set;
        }

          string empt_incamt
        {
            get;
            set;
        }

          string cpp_cntrb_amt
        {
            get;
            set;
        }

          string qpp_cntrb_amt
        {
            get;
            set;
        }

          string empe_eip_amt
        {
            get;
            set;
        }
        
          string rpp_cntrb_amt
        {
            get;
            set;
        }
                    
          string itx_ddct_amt
        {
            get;
            set;
        }

          string ei_insu_ern_amt
        {
            get;
            set;
        }
                    
          string cpp_qpp_ern_amt
        {
            get;
            set;
        }

          string unn_dues_amt
        {
            get;
            set;
        }

          string chrty_dons_amt
        {
            get;
            set;
        }

          string padj_amt
        {
            get;
            set;
        }
        
         string prov_pip_amt
        {
            get;
            set;
        }

         string prov_insu_ern_amt
        {
            get;
            set;
        }

        string rpt_tcd
        {
            get;
            set;
        }
       
        CanadaT4SLRecordOther[] OtherAmounts
        {
            get;
            set;
        }
        void AddOtherAmount(ICanadaT4SLRecordOther otherAmount);

    }
}
