/*
 * Holds one slip's values for XmlSerializer and interop clients. Every field is a string stored
 * exactly as set, with no parsing, checking or formatting, and the record also keeps a growable
 * array of CanadaT4SLRecordOther entries. CanadaT4.AddCanT4SLRecord casts an ICanadaT4SLRecord to
 * this class and appends it to SLRecords. When a CanadaT4 is serialized, each record therefore
 * appears as one element under SLRecords, with child elements named after these properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace PRWriter.CanadaT4Interfaces
{
    /// <summary>
    /// The Guid attribute fixes the class identifier COM uses for this type; changing it gives the
    /// class a new COM identity.
    /// </summary>
    [Guid("F354FA66-2D2D-4bcc-A1A3-A3D4A98771B9")]
    public class CanadaT4SLRecord : ICanadaT4SLRecord 
    {
        /// <summary>
        /// Backing fields start null, and XmlSerializer writes no element for a null string
        /// property, so an unset value is left out of the XML rather than written empty.
        /// </summary>
        string m_snm;
        string m_gvn_nm;
        string m_init;
        string m_addr_l1_txt;
        string m_addr_l2_txt;
        string m_cty_nm;
        string m_prov_cd;
        string m_cntry_cd;
        string m_pstl_cd;
        string m_sin;
        string m_empe_nbr;
        string m_bn;
        string m_rpp_dpsp_rgst_nbr;
        string m_cpp_qpp_xmpt_cd;
        string m_ei_xmpt_cd;
        string m_empt_prov_cd;
        string m_empt_incamt;
        string m_cpp_cntrb_amt;
        string m_qpp_cntrb_amt;
        string m_empe_eip_amt;
        string m_rpp_cntrb_amt;
        string m_itx_ddct_amt;
        string m_ei_insu_ern_amt;
        string m_cpp_qpp_ern_amt;
        string m_padj_amt;
        string m_empt_cpp_cntrb_amt;
        string m_empt_qpp_cntrb_amt;
        string m_empt_empe_eip_amt;
        string m_empt_rpp_cntrb_amt;
        string m_empt_itx_ddct_amt;
        string m_empt_ei_insu_ern_amt;
        string m_empt_cpp_qpp_ern_amt;
        string m_empt_padj_amt;
        string m_rpt_tcd;
        /// <summary>
        /// The OtherAmounts setter can replace this array with null, after which AddOtherAmount
        /// throws NullReferenceException when it reads the length.
        /// </summary>
        CanadaT4SLRecordOther[] m_OtherAmounts;

        public CanadaT4SLRecord()
        {
            // An empty array, not null, so the first AddOtherAmount call has a length to read and
            // produces a one-entry array.
            m_OtherAmounts = new CanadaT4SLRecordOther[0];
        }

        /// <summary>
        /// Each property below only stores and returns its field; its name is the XML element name,
        /// so renaming one changes the serialized output.
        /// </summary>
        public string snm
        {
            get { return m_snm; }
            set { m_snm = value; }
        }

        public string gvn_nm
        {
            get { return m_gvn_nm; }
            set { m_gvn_nm = value; }
        }

        public string init
        {
            get { return m_init; }
            set { m_init = value; }
        }

        public string addr_l1_txt
        {
            get { return m_addr_l1_txt; }
            set { m_addr_l1_txt = value; }
        }

        public string addr_l2_txt
        {
            get { return m_addr_l2_txt; }
            set { m_addr_l2_txt = value; }
        }

        public string cty_nm
        {
            get { return m_cty_nm; }
            set { m_cty_nm = value; }
        }

        public string prov_cd
        {
            get { return m_prov_cd; }
            set { m_prov_cd = value; }
        }

        public string cntry_cd
        {
            get { return m_cntry_cd; }
            set { m_cntry_cd = value; }
        }

        public string pstl_cd
        {
            get { return m_pstl_cd; }
            set { m_pstl_cd = value; }
        }

        public string sin
        {
            get { return m_sin; }
            set { m_sin = value; }
        }

        public string empe_nbr
        {
            get { return m_empe_nbr; }
            set { m_empe_nbr = value; }
        }

        public string bn
        {
            get { return m_bn; }
            set { m_bn = value; }
        }

        public string rpp_dpsp_rgst_nbr
        {
            get { return m_rpp_dpsp_rgst_nbr; }
            set { m_rpp_dpsp_rgst_nbr = value; }
        }

        public string cpp_qpp_xmpt_cd
        {
            get { return m_cpp_qpp_xmpt_cd; }
            set { m_cpp_qpp_xmpt_cd = value; }
        }

        public string ei_xmpt_cd
        {
            get { return m_ei_xmpt_cd; }
            set { m_ei_xmpt_cd = value; }
        }

        public string empt_prov_cd
        {
            get { return m_empt_prov_cd; }
            set { m_empt_prov_cd = value; }
        }

        public string empt_incamt
        {
            get { return m_empt_incamt; }
            set { m_empt_incamt = value; }
        }

        public string cpp_cntrb_amt
        {
            get { return m_cpp_cntrb_amt; }
            set { m_cpp_cntrb_amt = value; }
        }

        public string qpp_cntrb_amt
        {
            get { return m_qpp_cntrb_amt; }
            set { m_qpp_cntrb_amt = value; }
        }

        public string empe_eip_amt
        {
            get { return m_empe_eip_amt; }
            set { m_empe_eip_amt = value; }
        }

        public string rpp_cntrb_amt
        {
            get { return m_rpp_cntrb_amt; }
            set { m_rpp_cntrb_amt = value; }
        }

        public string itx_ddct_amt
        {
            get { return m_itx_ddct_amt; }
            set { m_itx_ddct_amt = value; }
        }

        public string ei_insu_ern_amt
        {
            get { return m_ei_insu_ern_amt; }
            set { m_ei_insu_ern_amt = value; }
        }

        public string cpp_qpp_ern_amt
        {
            get { return m_cpp_qpp_ern_amt; }
            set { m_cpp_qpp_ern_amt = value; }
        }

        public string padj_amt
        {
            get { return m_padj_amt; }
            set { m_padj_amt = value; }
        }

        public string empt_cpp_cntrb_amt
        {
            get { return m_empt_cpp_cntrb_amt; }
            set { m_empt_cpp_cntrb_amt = value; }
        }

        public string empt_qpp_cntrb_amt
        {
            get { return m_empt_qpp_cntrb_amt; }
            set { m_empt_qpp_cntrb_amt = value; }
        }

        public string empt_empe_eip_amt
        {
            get { return m_empt_empe_eip_amt; }
            set { m_empt_empe_eip_amt = value; }
        }

        public string empt_rpp_cntrb_amt
        {
            get { return m_empt_rpp_cntrb_amt; }
            set { m_empt_rpp_cntrb_amt = value; }
        }

        public string empt_itx_ddct_amt
        {
            get { return m_empt_itx_ddct_amt; }
            set { m_empt_itx_ddct_amt = value; }
        }

        public string empt_ei_insu_ern_amt
        {
            get { return m_empt_ei_insu_ern_amt; }
            set { m_empt_ei_insu_ern_amt = value; }
        }

        public string empt_cpp_qpp_ern_amt
        {
            get { return m_empt_cpp_qpp_ern_amt; }
            set { m_empt_cpp_qpp_ern_amt = value; }
        }

        public string empt_padj_amt
        {
            get { return m_empt_padj_amt; }
            set { m_empt_padj_amt = value; }
        }

        public string rpt_tcd
        {
            get { return m_rpt_tcd; }
            set { m_rpt_tcd = value; }
        }

        /// <summary>
        /// Serialized as an OtherAmounts wrapper element with one child per entry, in array order.
        /// </summary>
        [XmlArray()]
        public CanadaT4SLRecordOther[] OtherAmounts
        {
            get { return m_OtherAmounts; }
            set { m_OtherAmounts = value; }
        }

        /// <summary>
        /// Grows the array by exactly one on each call and copies every existing entry, so n calls
        /// copy about n²/2 entries; with 2 entries it builds a 3-slot array, copies slots 0 and 1
        /// and puts the new entry in slot 2. The cast needs a CanadaT4SLRecordOther: any other
        /// ICanadaT4SLRecordOther implementation throws InvalidCastException, and null is stored in
        /// the new slot.
        /// </summary>
        public void AddOtherAmount(ICanadaT4SLRecordOther otherAmount)
        {
            // GetLength(0) is the count of the array's single dimension, so lSize is one more than
            // the current count.
            UInt64 lSize = (UInt64)(m_OtherAmounts.GetLength(0) +1);
            CanadaT4SLRecordOther[] slOtherArray = new CanadaT4SLRecordOther[lSize];

            // copy over all but the new last element
            for (UInt64 i = 0; i < lSize - 1;i++)
            {
                // Copying by index keeps the existing order, so entries serialize in the order
                // they were added.
                slOtherArray[i] = m_OtherAmounts[i];
            }
            
            // add a new data obj
            slOtherArray[lSize - 1] = (CanadaT4SLRecordOther)otherAmount;
        
            // copy it over
            m_OtherAmounts = slOtherArray;
        }
    }
}
