/*
 * Carries one employee's T4 slip for XML serialization: one string per slip element plus an array
 * of other-amount entries that grows by one per add. Every value is stored exactly as passed in;
 * nothing here parses, formats or checks codes and amounts, so that is the caller's job.
 * CanadaT4.AddCanT4SLRecord casts to this class, so slips added there must be instances of it.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
        /// <summary>
        /// No XmlRoot or XmlType here, so inside CanadaT4.SLRecords each slip is written as an
        /// element named after the class.
        /// </summary>
        [GuidAttribute("F354FA66-2D2D-4bcc-A1A3-A3D4A98771B9")]
    public class CanadaT4SLRecord : ICanadaT4SLRecord
    {
        /// <summary>
        /// Every string field starts null; XmlSerializer omits a null string, so an element never
        /// set is left out of the output, while an empty string writes an empty element.
        /// </summary>
        private string m_snm;
        private string m_gvn_nm;
        private string m_init;
        private string m_addr_l1_txt;
        private string m_addr_l2_txt;
        private string m_cty_nm;
        private string m_prov_cd;
        private string m_cntry_cd;
        private string m_pstl_cd;
        private string m_sin;
        private string m_empe_nbr;
        private string m_bn;
        private string m_rpp_dpsp_rgst_nbr;
        private string m_cpp_qpp_xmpt_cd;
        private string m_ei_xmpt_cd;
        private string m_prov_pip_xmpt_cd;
        private string m_empt_prov_cd;
        private string m_empt_incamt;
        private string m_cpp_cntrb_amt;
        private string m_qpp_cntrb_amt;
        private string m_empe_eip_amt;
        private string m_rpp_cntrb_amt;
        private string m_itx_ddct_amt;
        private string m_ei_insu_ern_amt;
        private string m_cpp_qpp_ern_amt;
        private string m_unn_dues_amt;
        private string m_chrty_dons_amt;
        private string m_padj_amt;
        private string m_prov_pip_amt;
        private string m_prov_insu_ern_amt;
        private string m_rpt_tcd;

        /// <summary>
        /// Entries for other amounts, replaced wholesale on each add rather than resized.
        /// </summary>
        private CanadaT4SLRecordOther[] m_OtherAmounts;

        public CanadaT4SLRecord()
        {
            // Empty rather than null, because AddOtherAmount reads its length and would throw on
            // null.
            m_OtherAmounts = new CanadaT4SLRecordOther[] { };
        }

        /// <summary>
        /// Each property serializes as an element with the property's exact name, so renaming one
        /// changes the XML; the names must also match ICanadaT4SLRecord.
        /// </summary>
        public string snm
        {
            get
            {
                return m_snm;
            }
            set
            {
                m_snm = value;
            }
        }
        public string gvn_nm
        {
            get
            {
                return m_gvn_nm;
            }
            set
            {
                m_gvn_nm = value;
            }
        }

        public string init
        {
            get
            {
                return m_init;
            }
            set
            {
                m_init = value;
            }
        }

         public string addr_l1_txt
        {
            get
            {
                return m_addr_l1_txt;
            }
            set
            {
                m_addr_l1_txt = value;
            }
        }

         public string addr_l2_txt
        {
            get
            {
                return m_addr_l2_txt;
            }
            set
            {
                m_addr_l2_txt = value;
            }
        }

         public string cty_nm
        {
            get
            {
                return m_cty_nm;
            }
            set
            {
                m_cty_nm = value;
            }
        }

         public string prov_cd
        {
            get
            {
                return m_prov_cd;
            }
            set
            {
                m_prov_cd = value;
            }
        }

         public string cntry_cd
        {
            get
            {
                return m_cntry_cd;
            }
            set
            {
                m_cntry_cd = value;
            }
        }
        
         public string pstl_cd
        {
            get
            {
                return m_pstl_cd;
            }
            set
            {
                m_pstl_cd = value;
            }
        }

         /// <summary>
         /// Held as text, so leading zeros in the number survive unchanged.
         /// </summary>
         public string sin
        {
            get
            {
                return m_sin;
            }
            set
            {
                m_sin = value;
            }
        }

         public string empe_nbr
        {
            get
            {
                return m_empe_nbr;
            }
            set
            {
                m_empe_nbr = value;
            }
        }
          
         /// <summary>
         /// Kept per slip; nothing here compares it with the number on the SU record.
         /// </summary>
         public string bn
        {
            get
            {
                return m_bn;
            }
            set
            {
                m_bn = value;
            }
        }

         public string rpp_dpsp_rgst_nbr
        {
            get
            {
                return m_rpp_dpsp_rgst_nbr;
            }
            set
            {
                m_rpp_dpsp_rgst_nbr = value;
            }
        }

         /// <summary>
         /// Exempt codes are free text; any value, not only the one the interface asks for, is
         /// accepted and written.
         /// </summary>
         public string cpp_qpp_xmpt_cd
        {
            get
            {
                return m_cpp_qpp_xmpt_cd;
            }
            set
            {
                m_cpp_qpp_xmpt_cd = value;
            }
        }

         public string ei_xmpt_cd
        {
            get
            {
                return m_ei_xmpt_cd;
            }
            set
            {
                m_ei_xmpt_cd = value;
            }
        }

         public string prov_pip_xmpt_cd
        {
            get
            {
                return m_prov_pip_xmpt_cd;
            }
            set
            {
                m_prov_pip_xmpt_cd = value;
            }
        }

         public string empt_prov_cd
        {
            get
            {
                return m_empt_prov_cd;
            }
            set
            {
                m_empt_prov_cd = value;
            }
        }

         /// <summary>
         /// Amounts stay strings with no rounding or summing; the SU totals are separate fields
         /// that this class does not feed.
         /// </summary>
         public string empt_incamt
        {
            get
            {
                return m_empt_incamt;
            }
            set
            {
                m_empt_incamt = value;
            }
        }

         public string cpp_cntrb_amt
        {
            get
            {
                return m_cpp_cntrb_amt;
            }
            set
            {
                m_cpp_cntrb_amt = value;
            }
        }

         /// <summary>
         /// Stored apart from cpp_cntrb_amt; setting one does not touch the other.
         /// </summary>
         public string qpp_cntrb_amt
        {
            get
            {
                return m_qpp_cntrb_amt;
            }
            set
            {
                m_qpp_cntrb_amt = value;
            }
        }

         public string empe_eip_amt
        {
            get
            {
                return m_empe_eip_amt;
            }
            set
            {
                m_empe_eip_amt = value;
            }
        }
        
         public string rpp_cntrb_amt
        {
            get
            {
                return m_rpp_cntrb_amt;
            }
            set
            {
                m_rpp_cntrb_amt = value;
            }
        }
                    
         public string itx_ddct_amt
        {
            get
            {
                return m_itx_ddct_amt;
            }
            set
            {
                m_itx_ddct_amt = value;
            }
        }

         public string ei_insu_ern_amt
        {
            get
            {
                return m_ei_insu_ern_amt;
            }
            set
            {
                m_ei_insu_ern_amt = value;
            }
        }
                    
         public string cpp_qpp_ern_amt
        {
            get
            {
                return m_cpp_qpp_ern_amt;
            }
            set
            {
                m_cpp_qpp_ern_amt = value;
            }
        }

         public string unn_dues_amt
        {
            get
            {
                return m_unn_dues_amt;
            }
            set
            {
                m_unn_dues_amt = value;
            }
        }

         public string chrty_dons_amt
        {
            get
            {
                return m_chrty_dons_amt;
            }
            set
            {
                m_chrty_dons_amt = value;
            }
        }

         public string padj_amt
        {
            get
            {
                return m_padj_amt;
            }
            set
            {
                m_padj_amt = value;
            }
        }
        
         public string prov_pip_amt
        {
            get
            {
                return m_prov_pip_amt;
            }
            set
            {
                m_prov_pip_amt = value;
            }
        }

         public string prov_insu_ern_amt
        {
            get
            {
                return m_prov_insu_ern_amt;
            }
            set
            {
                m_prov_insu_ern_amt = value;
            }
        }

         /// <summary>
         /// Has no default, so it is omitted from the XML unless a caller sets it.
         /// </summary>
         public string rpt_tcd
        {
            get
            {
                return m_rpt_tcd;
            }
            set
            {
                m_rpt_tcd = value;
            }
        }

        /// <summary>
        /// Writes an OtherAmounts wrapper with one element per entry, named after its class; an
        /// empty array still writes the wrapper, a null one writes nothing.
        /// </summary>
        [XmlArray]
        public CanadaT4SLRecordOther[] OtherAmounts
        {
            get
            {
                return m_OtherAmounts;
            }
            // Assigning null makes the next AddOtherAmount throw a NullReferenceException; assign
            // an empty array to clear the list.
            set
            {
                m_OtherAmounts = value;
            }
        }
        /// <summary>
        /// Appends by copying into a new array one longer: with one entry, len is 2, the old entry
        /// is copied to index 0 and the new one goes to index 1. Each add costs a full copy.
        /// </summary>
        public void AddOtherAmount(ICanadaT4SLRecordOther otherAmount)
        {
            long len = m_OtherAmounts.GetLength(0) + 1;

            CanadaT4SLRecordOther[] OtherAmountsTmp = new CanadaT4SLRecordOther[len];
            m_OtherAmounts.CopyTo(OtherAmountsTmp, 0);
            // The cast throws InvalidCastException for any other ICanadaT4SLRecordOther
            // implementation; a null argument is stored as a null entry.
            OtherAmountsTmp[len - 1] = (CanadaT4SLRecordOther)otherAmount;
            // Swapping the field last means a failed cast leaves the list unchanged, and an array
            // already handed out by OtherAmounts does not see the new entry.
            m_OtherAmounts = OtherAmountsTmp;
        }
    }
}
