using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Sage.Payroll.PRWriter.CanadaT4Interfaces
{
    /// <summary>
    /// This is the main hierarchial class for the Canada T4 file
    /// </summary>
    [Guid("66195D1E-06CA-41da-A2B6-AFE0F8C8FFF9")]
    public interface ICanadaT4
    {
        /// <summary>
        /// Gets or sets the T record class.  This class must be accessed before we call the method AddCanT4SLRecord()
        /// </summary>
        ICanadaT4TRecord ITRecord
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the SU record class.  This class must be accessed before we call the method AddCanT4SLRecord()
        /// </summary>
        ICanadaT4SURecord ISURecord
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the SL (slip) records
        /// </summary>
        CanadaT4SLRecord[] SLRecords
        {
            get;
            set;
        }
        /// <summary>
        /// Adds an instantiated Canadian T4 SL Record (ICanadaT4SLRecord) object to the underlying CanadaT4SLRecord List
        /// </summary>
        /// <param name="SLRecord">An instantiated CanadaT4SLRecord(ICanadaT4SLRecord) object to add to the underlying CanadaT4SLRecord List</param>
        void AddCanT4SLRecord(ICanadaT4SLRecord SLRecord);
    }

    /// <summary>
    /// Interface for the T4 SL record  
    /// </summary>
    [Guid("0253EE1F-BB0F-4549-B519-8C5631E3B61E")]
    public interface ICanadaT4SLRecord
    {
           /// <summary> 
           /// Element SNM - Last Name as it would appear on the T4s
            /// </summary> 
            string snm
            {
                get; set;
            }

            /// <summary> 
            /// Element GVN-NM - First Name as it would appear on the T4s
            /// </summary> 
            string gvn_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element INIT - Initial 
            /// </summary> 
            string init
            {
                get; set;
            }

            /// <summary> 
            /// Element ADDR-L1-TXT - Line 1 of the Address as it would appear on the T4s
            /// </summary> 
            string addr_l1_txt
            {
                get; set;
            }

            /// <summary> 
            /// Element ADDR-L2-TXT - Line 2 of the Address as it would appear on the T4s
            /// </summary> 
            string addr_l2_txt
            {
                get; set;
            }

            /// <summary> 
            /// Element CTY-NM - Employee City
            /// </summary> 
            string cty_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element PROV-CD - Employee Province
            /// </summary> 
            string prov_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTRY-CD - Employee Country
            /// </summary> 
            string cntry_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element PSTL-CD - Employee Postal Code
            /// </summary> 
            string pstl_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element SIN - Employee Social insurance Number
            /// </summary> 
            string sin
            {
                get; set;
            }
            
            /// <summary> 
            /// Element EMPE-NBR - Employee Number for the records you are sending 
            /// </summary> 
            string empe_nbr
            {
                get; set;
            }
            
            /// <summary> 
            /// Element BN - Registration number you are using in the within the submission.
            /// </summary> 
            string bn
            {
                get; set;
            }

            /// <summary> 
            /// Element RPP-DPSP-RGST-NBR - Employer's registration number with the respective Pension plan
            /// </summary> 
            string rpp_dpsp_rgst_nbr
            {
                get; set;
            }

            /// <summary> 
            /// Element CPP-QPP-XMPT-CD - Exempt from Canada (or Quebec) Pension Plan code. Enter 1 if exempt.
            /// </summary> 
            string cpp_qpp_xmpt_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element EI-XMPT-CD - Exempt from Employment insurance contributions. Enter 1 if exempt.
            /// </summary> 
            string ei_xmpt_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element PROV-PIP-XMPT-CD - Exempt from Provincial parental insurance plan contributions. Enter 1 if exempt.
            /// </summary> 
            string prov_pip_xmpt_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element EMPT-PROV-CD - Enter employment province or territory code
            /// </summary> 
            string empt_prov_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element EMPT-INCAMT - Employment income
            /// </summary> 
            string empt_incamt
            {
                get; set;
            }

            /// <summary> 
            /// Element CPP-CNTRB-AMT - Employee Canada (or Quebec) Pension Plan contributions
            /// </summary> 
            string cpp_cntrb_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element QPP-CNTRB-AMT - Employee Quebec Pension Plan contributions
            /// </summary> 
            string qpp_cntrb_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element EMPE-EIP-AMT - Employee Employment insurance premiums
            /// </summary> 
            string empe_eip_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element RPP-CNTRB-AMT - Employee Registered pension plan contributions
            /// </summary> 
            string rpp_cntrb_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element ITX-DDCT-AMT - Income tax deducted
            /// </summary> 
            string itx_ddct_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element EI-INSU-ERN-AMT - Employment insurance insurable earnings
            /// </summary> 
            string ei_insu_ern_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element CPP-QPP-ERN-AMT - Canada (or Quebec) Pension Plan pensionable earnings
            /// </summary> 
            string cpp_qpp_ern_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element UNN-DUES-AMT - Union dues
            /// </summary> 
            string unn_dues_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element CHRTY-DONS-AMT - Charitable donations
            /// </summary> 
            string chrty_dons_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element PADJ-AMT - Pension adjustment
            /// </summary> 
            string padj_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element PROV-PIP-AMT - Provincial parental insurance plan premiums
            /// </summary> 
            string prov_pip_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element PROV-INSU-ERN-AMT - Provincial parental insurance plan insurable earnings
            /// </summary> 
            string prov_insu_ern_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element RPT-TCD - Report type. Enter OR
            /// </summary> 
            string rpt_tcd
            {
                get; set;
            }
            
            /// <summary> 
            /// Gets or sets the Other Amount codes and Amounts
            /// </summary> 
            CanadaT4SLRecordOther[] OtherAmounts
            {
                get; set;
            }

            /// <summary> 
            /// Add an Other Amount code and Amount
            /// </summary> 
            /// <param name="otherAmount">Other Amount details</param>
            void AddOtherAmount(ICanadaT4SLRecordOther otherAmount);
    }

    [Guid("31CB7751-B594-44e1-A6CE-2A4466DD8DF0")]
    public interface ICanadaT4SLRecordOther
    {
            /// <summary> 
            /// Element T4-CD - Code
            /// </summary> 
            string code
            {
                get; set;
            }

            /// <summary> 
            /// Element OTH-CD-AMT - Amount
            /// </summary> 
            string amount
            {
                get; set;
            }
    }

    [Guid("8ABE9F40-2013-4be5-99C4-CB82C64782C3")]
    public interface ICanadaT4SURecord
    {
            /// <summary> 
            /// Element BN - Employer's registration number.
            /// </summary> 
            string bn
            {
                get; set;
            }

            /// <summary> 
            /// Element L1-NM - Employer's legal name.
            /// </summary> 
            string l1_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element L2-NM - Employer's name as it would appear on the T4 slips.
            /// </summary> 
            string l2_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element L3-NM - Care of, if applicable
            /// </summary> 
            string l3_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element ADDR-L1-TXT - Line 1 of the Address as it would appear on the T4s
            /// </summary> 
            string addr_l1_txt
            {
                get; set;
            }

            /// <summary> 
            /// Element ADDR-L2-TXT - Line 2 of the Address as it would appear on the T4s
            /// </summary> 
            string addr_l2_txt
            {
                get; set;
            }

            /// <summary> 
            /// Element CTY-NM - Employer City
            /// </summary> 
            string cty_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element PROV-CD - Employer Province
            /// </summary> 
            string prov_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTRY-CD - Employer Country
            /// </summary> 
            string cntry_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element PSTL-CD - Employer Postal Code
            /// </summary> 
            string pstl_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC-NM - Name of contact person in the employer's organization
            /// </summary> 
            string cntc_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC-AREA-CD - Area code of employer's contact person telephone number.
            /// </summary> 
            string cntc_area_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC-PHN-NBR - Contact person telephone number in the Structure NNNNNNN.  For example, if the telephone number was 555-1212, then enter 5551212
            /// </summary> 
            string cntc_phn_nbr
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC-EXTN-NBR - Employer contact telephone extension number.  ** this field is not used in any processing, therefore you can tag it as empty
            /// </summary> 
            string cntc_extn_nbr
            {
                get; set;
            }

            /// <summary> 
            /// Element TX-YR - Tax year to which you are applying this data.
            /// </summary> 
            string tx_yr
            {
                get; set;
            }

            /// <summary> 
            /// Element SLP-CNT - Number of T4 slips you are embedding.
            /// </summary> 
            string slp_cnt
            {
                get; set;
            }

            /// <summary> 
            /// Element PPRTR-1-SIN - Social Insurance Number of the first principal
            /// </summary> 
            string pprtr_1_sin
            {
                get; set;
            }

            /// <summary> 
            /// Element PPRTR-2-SIN - Social Insurance Number of the second principal
            /// </summary> 
            string pprtr_2_sin
            {
                get; set;
            }

            /// <summary> 
            /// Element FYHP-IND - First year hire program indicator.  leave as a blank
            /// </summary> 
            string fyhp_ind
            {
                get; set;
            }

            /// <summary> 
            /// Element TOT-EMPT-INCAMT - The total Employment income of all of the employees
            /// </summary> 
            string tot_empt_incamt
            {
                get; set;
            }

            /// <summary> 
            /// Element TOT-EMPE-CPP-AMT - The total Employee Canada (or Quebec) Pension Plan contributions which are contributed by all of the employees
            /// </summary> 
            string tot_empe_cpp_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element TOT-EMPE-EIP-AMT - The total employee Employment Insurance premiums for all of the employees
            /// </summary> 
            string tot_empe_eip_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element TOT-RPP-CNTRB-AMT - The total Employee Registered pension plan contributions of all of the employees
            /// </summary> 
            string tot_rpp_cntrb_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element TOT-ITX-DDCT-AMT - The total Income tax deducted for all of the employees
            /// </summary> 
            string tot_itx_ddct_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element TOT-PADJ-AMT - The total Pension adjustment of all of the employees
            /// </summary> 
            string tot_padj_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element TOT-EMPR-CPP-AMT - Enter the total Employer's Canada (or Quebec) Pension Plan contributions for all of your employees.
            /// </summary> 
            string tot_empr_cpp_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element TOT-EMPR-EIP-AMT - Enter the total Employer's Employment insurance premiums for all of your employees.
            /// </summary> 
            string tot_empr_eip_amt
            {
                get; set;
            }

            /// <summary> 
            /// Element RPT-TCD - Report type.  Enter OR
            /// </summary> 
            string rpt_tcd
            {
                get; set;
            }
    }

    [Guid("A73D9DD5-ED38-4b4b-AB4A-E1B5DD17B397")]
    public interface ICanadaT4TRecord
    {
            /// <summary> 
            /// Element XML SBMT_REF_ID - Enter a reference ID that is meaningful to you. This ID must be unique, a duplicate ID will reject the entire submission.
            /// </summary> 
            string sbmt_ref_id
            {
                get; set;
            }

            /// <summary> 
            /// Element TRNMTR_NBR -  Enter the employer's business number registered with CRA.
            /// </summary> 
            string trnmtr_nbr
            {
                get; set;
            }

            /// <summary> 
            /// Element TRNMTR_TCD -  Enter the registration type of the above business number.  RP - Payroll account or BN
            /// </summary> 
            string trnmtr_tcd
            {
                get; set;
            }

            /// <summary> 
            /// Element LANG_CD -  Enter the language in which correspondence should be sent.  E - English, F - French, X - unknown  
            /// </summary> 
            string lang_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element L1_NM - Enter the employer's legal name
            /// </summary> 
            string l1_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element L2_NM - Enter the transmitter's name, as required.
            /// </summary> 
            string l2_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element ADDR_L1_TXT - Line 1 of the mailing address as obtained from registration
            /// </summary> 
            string addr_l1_txt
            {
                get; set;
            }

            /// <summary> 
            /// Element ADDR_L2_TXT - Line 2 of the mailing address as obtained from registration
            /// </summary> 
            string addr_l2_txt
            {
                get; set;
            }

            /// <summary> 
            /// Element CTY_NM - Enter the City  as obtained from registration
            /// </summary> 
            string cty_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element PROV_CD - Enter the Province as obtained from registration
            /// </summary> 
            string prov_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTRY_CD - Country the address is in.  CA - Canada, US - United States and XX (other).
            /// </summary> 
            string cntry_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element PSTL_CD - Enter the Postal Code or ZipCode as obtained from registration
            /// </summary> 
            string pstl_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC_NM - Enter the name of the person that should be contacted if there are questions.
            /// </summary> 
            string cntc_nm
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC_AREA_CD - Area code of the telephone number with no spaces or punctuation.  For example, if the telephone number was (555) 121-1212, enter 555
            /// </summary> 
            string cntc_area_cd
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC_PHN_NBR - Telephone number in the Structure NNNNNNN.  For example, if the telephone number was (555) 121-1212, enter 1211212.
            /// </summary> 
            string cntc_phn_nbr
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC_EXTN_NBR - Contact telephone extension number.
            /// </summary>  
            string cntc_extn_nbr
            {
                get; set;
            }

            /// <summary> 
            /// Element CNTC_EMAIL_ADDR - Enter the Contact email address
            /// </summary> 
            string cntc_email_area
            {
                get; set;
            }

            /// <summary> 
            /// Element SUMM_CNT -  Number of T4 Summaries included in this transmission
            /// </summary>  
            string summ_cnt
            {
                get; set;
            }

            /// <summary> 
            /// Element RPT_TCD - Report type.  Enter OR
            /// </summary> 
            string rpt_tcd
            {
                get; set;
            }

    }

}
