/*
 * Builds one T4 return in memory, with a transmitter record, an employer summary and two employee
 * slips, and hands it to PRTransform to write to the named output file. PRTransform serializes the
 * object and runs it through the embedded CanT42004.xsl stylesheet. Exit code 2 means the wrong
 * number of arguments, 1 means the write failed (the reason goes to standard error) and 0 means
 * success.
 */
using System;
using Sage.Payroll.PRWriter.CanadaT4Interfaces;
using Sage.Payroll.PRWriter.Transform;

// Does the payroll application's part: builds a CanadaT4 and has PRTransform write the CRA T4 file.
// Usage: dotnet run --project examples/T4Example -- <output file>
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: T4Example <output file>");
            return 2;
        }

        ICanadaT4 t4 = new CanadaT4();
        t4.ITRecord = new CanadaT4TRecord
        {
            sbmt_ref_id = "SUB0001", rpt_tcd = "O", trnmtr_nbr = "MM555555", trnmtr_tcd = "1", summ_cnt = "1", lang_cd = "E",
            l1_nm = "Northern Builders Ltd.", addr_l1_txt = "100 King St W", cty_nm = "Montréal", prov_cd = "QC", cntry_cd = "CAN",
            pstl_cd = "M5X1A9", cntc_nm = "Pat Payroll", cntc_area_cd = "416", cntc_phn_nbr = "5550100", cntc_email_area = "payroll@example.com"
        };
        // The summary totals are typed in to agree with the slips below: 60000.00 + 50000.00 =
        // 110000.00 employment income over slp_cnt 2. Nothing in this program recomputes or checks
        // them.
        t4.ISURecord = new CanadaT4SURecord
        {
            bn = "123456782RP0001", l1_nm = "Northern Builders Ltd.", addr_l1_txt = "100 King St W", cty_nm = "Toronto", prov_cd = "ON",
            cntry_cd = "CAN", pstl_cd = "M5X1A9", cntc_nm = "Pat Payroll", cntc_area_cd = "416", cntc_phn_nbr = "5550100", tx_yr = "2026",
            slp_cnt = "2", tot_empt_incamt = "110000.00", tot_empe_cpp_amt = "6000.00", tot_empe_eip_amt = "1800.00",
            tot_itx_ddct_amt = "22000.00", tot_empr_cpp_amt = "6000.00", tot_empr_eip_amt = "2520.00", rpt_tcd = "O"
        };
        t4.AddCanT4SLRecord(Slip("Côté", "Anne", "046454286", "E001", "60000.00", new[] { "40", "1200.00" }));
        t4.AddCanT4SLRecord(Slip("Roy", "Gabriel", "193456787", "E002", "50000.00", new[] { "30", "350.00" }, new[] { "57", "1500.00" }));

        string error = "";
        // WriteMagMediaFile lowercases the stylesheet name and looks for it among the assembly's
        // embedded resources. On any failure it returns false and puts the reason in error instead
        // of throwing.
        if (!new PRTransform().WriteMagMediaFile(t4, args[0], "CanT42004.xsl", ref error))
        {
            Console.Error.WriteLine(error);
            return 1;
        }
        Console.WriteLine("T4 file written to " + args[0]);
        return 0;
    }

    /// <summary>
    /// Each params entry is a two-element array holding a code and then an amount. The employee's
    /// income is reused as both the insurable and the pensionable earnings.
    /// </summary>
    static ICanadaT4SLRecord Slip(string lastName, string firstName, string sin, string employeeNumber, string income, params string[][] otherAmounts)
    {
        ICanadaT4SLRecord slip = new CanadaT4SLRecord
        {
            snm = lastName, gvn_nm = firstName, addr_l1_txt = "1 Main St", cty_nm = "Montréal", prov_cd = "QC", cntry_cd = "CAN",
            pstl_cd = "M4B1B3", sin = sin, empe_nbr = employeeNumber, bn = "123456782RP0001", cpp_qpp_xmpt_cd = "0", ei_xmpt_cd = "0",
            empt_prov_cd = "ON", empt_incamt = income, cpp_cntrb_amt = "3000.00", empe_eip_amt = "900.00", itx_ddct_amt = "11000.00",
            ei_insu_ern_amt = income, cpp_qpp_ern_amt = income, rpt_tcd = "O"
        };
        foreach (string[] otherAmount in otherAmounts)
        {
            // An entry shorter than two elements would throw IndexOutOfRangeException here.
            slip.AddOtherAmount(new CanadaT4SLRecordOther { code = otherAmount[0], amount = otherAmount[1] });
        }
        return slip;
    }
}
