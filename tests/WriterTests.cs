/*
 * Round-trips the payroll writers through files in a fresh temporary folder for each test. Canada
 * T4 (in both the current and the older type sets), Florida quarterly and STP allowance data are
 * built in memory and written by PRTransform or the allowance class. They are then read back with
 * LINQ to XML, raw text or XmlSerializer to check content, accented text, element order and which
 * properties share one object. The last test checks that failures come back as false with a
 * message rather than as exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NUnit.Framework;
using Sage.Payroll.PRWriter.CanadaT4Interfaces;
using Sage.Payroll.PRWriter.FLInterfaces;
using Sage.Payroll.PRWriter.STPAdditionalOtherAllowances;
using Sage.Payroll.PRWriter.Transform;

namespace PRWriter.UnitTests
{
    [TestFixture]
    public class WriterTests
    {
        private string _folder;

        [SetUp]
        public void CreateFolder()
        {
            // The GUID-named folder isolates each test. TearDown deletes it recursively, together
            // with every file written into it.
            _folder = Path.Combine(Path.GetTempPath(), "PRWriterTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
        }

        [TearDown]
        public void DeleteFolder()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// The loop index i picks each slip's values. SIN "04645428" plus 6 or 7 gives "046454286"
        /// and "046454287", and income "45000.0" plus i gives "45000.00" and "45000.01". The other
        /// amounts are "100.00" and "200.00" for the first slip and "101.00" and "201.00" for the
        /// second. The accented names check that UTF-8 text survives serialization and the
        /// transform.
        /// </summary>
        private static CanadaT4 BuildT4()
        {
            CanadaT4 t4 = new CanadaT4();
            t4.ITRecord = new CanadaT4TRecord { sbmt_ref_id = "REF42", trnmtr_nbr = "MM555555", l1_nm = "Bâtisseurs du Nord", cty_nm = "Québec" };
            t4.ISURecord = new CanadaT4SURecord { bn = "123456782RP0001", tx_yr = "2026", slp_cnt = "2", tot_empt_incamt = "90000.00", pprtr_1_sin = "046454286" };
            string[] names = { "Côté", "Smith" };
            for (int i = 0; i < names.Length; i++)
            {
                ICanadaT4SLRecord slip = new CanadaT4SLRecord { snm = names[i], gvn_nm = "Zoé", sin = "04645428" + (6 + i), cty_nm = "Montréal",
                    empt_incamt = "45000.0" + i, prov_pip_xmpt_cd = "1", unn_dues_amt = "310.00", chrty_dons_amt = "120.00", prov_pip_amt = "220.00", prov_insu_ern_amt = "45000.00" };
                slip.AddOtherAmount(new CanadaT4SLRecordOther { code = "40", amount = "10" + i + ".00" });
                slip.AddOtherAmount(new CanadaT4SLRecordOther { code = "57", amount = "20" + i + ".00" });
                t4.AddCanT4SLRecord(slip);
            }
            return t4;
        }

        [Test]
        public void CanadaT4FileHoldsEveryRecordAndOtherAmountWithAccents()
        {
            string path = Path.Combine(_folder, "t4.xml");
            string error = "";
            // The error text is passed as the assert message, so a failure shows the reason.
            // PRTransform writes the XML declaration with one writer and appends the transform
            // output with a second, so the XElement.Load below only parses if the two parts form
            // one document.
            Assert.IsTrue(new PRTransform().WriteMagMediaFile(BuildT4(), path, "CanT42004.xsl", ref error), error);

            XElement submission = XElement.Load(path);
            Assert.AreEqual("REF42", (string)submission.Element("T619").Element("sbmt_ref_id"));
            Assert.AreEqual("Bâtisseurs du Nord", (string)submission.Element("T619").Element("TRNMTR_NM").Element("l1_nm"));
            XElement t4 = submission.Element("Return").Element("T4");
            XElement[] slips = t4.Elements("T4Slip").ToArray();
            Assert.AreEqual(2, slips.Length);
            Assert.AreEqual("Côté", (string)slips[0].Element("EMPE_NM").Element("snm"));
            Assert.AreEqual("Montréal", (string)slips[0].Element("EMPE_ADDR").Element("cty_nm"));
            Assert.AreEqual("046454287", (string)slips[1].Element("sin"));
            Assert.AreEqual("1", (string)slips[1].Element("prov_pip_xmpt_cd"));
            XElement amounts = slips[1].Element("T4_AMT");
            Assert.AreEqual("45000.01", (string)amounts.Element("empt_incamt"));
            Assert.AreEqual("310.00", (string)amounts.Element("unn_dues_amt"));
            Assert.AreEqual("120.00", (string)amounts.Element("chrty_dons_amt"));
            Assert.AreEqual("220.00", (string)amounts.Element("prov_pip_amt"));
            Assert.AreEqual("45000.00", (string)amounts.Element("prov_insu_ern_amt"));
            // This is the second slip's second OTH_INFO: code 57, with amount "20" + 1 + ".00" =
            // "201.00".
            CollectionAssert.AreEqual(new[] { "57", "201.00" }, new[] { (string)slips[1].Elements("OTH_INFO").ElementAt(1).Element("t4_cd"), (string)slips[1].Elements("OTH_INFO").ElementAt(1).Element("oth_cd_amt") });
            XElement summary = t4.Element("T4Summary");
            Assert.AreEqual("123456782RP0001", (string)summary.Element("bn"));
            Assert.AreEqual("046454286", (string)summary.Element("PPRTR_SIN").Element("pprtr_1_sin"));
            Assert.AreEqual("90000.00", (string)summary.Element("T4_TAMT").Element("tot_empt_incamt"));
        }

        [Test]
        public void OlderCanadaT4FileKeepsAccents()
        {
            // global:: starts name lookup at the root namespace, which selects the older PRWriter
            // types rather than the Sage.Payroll.PRWriter ones imported above.
            global::PRWriter.CanadaT4Interfaces.CanadaT4 t4 = new global::PRWriter.CanadaT4Interfaces.CanadaT4();
            t4.TRecord = new global::PRWriter.CanadaT4Interfaces.CanadaT4TRecord { cty_nm = "Trois-Rivières" };
            t4.SURecord = new global::PRWriter.CanadaT4Interfaces.CanadaT4SURecord { cty_nm = "Québec" };
            t4.AddCanT4SLRecord(new global::PRWriter.CanadaT4Interfaces.CanadaT4SLRecord { snm = "Gagné" });
            string path = Path.Combine(_folder, "t4old.xml");
            string error = "";
            Assert.IsTrue(new global::PRWriter.Transform.PRTransform().WriteMagMediaFile(t4, path, "CanT42004.xsl", ref error), error);

            string file = File.ReadAllText(path);
            // These are checked as raw text, so an escaped accent or a wrong encoding would not
            // match.
            StringAssert.Contains("<cty_nm>Trois-Rivières</cty_nm>", file);
            StringAssert.Contains("<snm>Gagné</snm>", file);
            StringAssert.Contains("<cty_nm>Québec</cty_nm>", file);
            // Reference equality requires the concrete property and the interface property to
            // expose the same record object.
            Assert.AreSame(t4.TRecord, t4.ITRecord);
            Assert.AreSame(t4.SURecord, t4.ISURecord);
        }

        [Test]
        public void SerializedXmlIsTheObject()
        {
            string path = Path.Combine(_folder, "raw.xml");
            string error = "";
            Assert.IsTrue(new PRTransform().WriteSerializedXml(BuildT4(), path, ref error), error);

            // Deserializing from the file text requires the written output to be valid input for
            // an XmlSerializer of CanadaT4.
            CanadaT4 read = (CanadaT4)new System.Xml.Serialization.XmlSerializer(typeof(CanadaT4)).Deserialize(new StringReader(File.ReadAllText(path)));
            Assert.AreEqual("REF42", read.TRecord.sbmt_ref_id);
            Assert.AreEqual(2, read.SLRecords.Length);
            Assert.AreEqual("Côté", read.SLRecords[0].snm);
            Assert.AreEqual("201.00", read.SLRecords[1].OtherAmounts[1].amount);
            // The shared identity between the concrete and interface properties is expected to
            // hold after deserialization as well.
            Assert.AreSame(read.TRecord, read.ITRecord);
            Assert.AreSame(read.SURecord, read.ISURecord);
        }

        [Test]
        public void FloridaQuarterlyFileHoldsHeadersReturnDataAndEveryEmployee()
        {
            FloridaQrtly florida = new FloridaQrtly();
            florida.ITransmissionHeader = new FloridaTransmissionHeader { Jurisdiction = "FL", TransmissionId = "T-77", ETIN = "12345" };
            florida.IOriginHeader = new FloridaOriginHeader { AgentIdentifier = "AG1", OriginID = "O-9" };
            // Return data is set before any employee is added, which is the order that
            // IFloridaQrtly's comments require.
            florida.IReturnData = new FloridaReturnData { BusinessName = "Sunshine Builders", Quarter = "3", Taxyear = "2026", UITotalWages = "30000.00", documentCount = "1" };
            for (int i = 1; i <= 3; i++)
            {
                // i runs from 1 to 3. "00000000" + i gives a nine-digit SSN, and the wages i +
                // "0000.00" make the last employee "30000.00".
                florida.AddFloridaEmployee(new FloridaEmployee { EmployeeSSN = "00000000" + i, EmployeeFirstName = "José", EmployeeLastName = "Nuñez" + i, EmployeeTotalWages = i + "0000.00" });
            }
            string path = Path.Combine(_folder, "rt6.xml");
            string error = "";
            Assert.IsTrue(new PRTransform().WriteMagMediaFile(florida, path, "FloridaRT6.xsl", ref error), error);

            XElement transmission = XElement.Load(path);
            Assert.AreEqual("T-77", (string)transmission.Element("TransmissionHeader").Element("TransmissionId"));
            Assert.AreEqual("O-9", (string)transmission.Element("OriginHeader").Element("OriginID"));
            XElement returnData = transmission.Element("ReturnData");
            Assert.AreEqual("1", (string)returnData.Attribute("documentCount"));
            Assert.AreEqual("Sunshine Builders", (string)returnData.Element("BusinessName"));
            // Employees come out in the order they were added.
            CollectionAssert.AreEqual(new[] { "Nuñez1", "Nuñez2", "Nuñez3" }, returnData.Elements("Employee").Select(e => (string)e.Element("EmployeeLastName")));
            Assert.AreEqual("30000.00", (string)returnData.Elements("Employee").Last().Element("EmployeeTotalWages"));

            // Here the concrete setters are used and the interface getters must return the same
            // instances, which checks the other direction from the sets above.
            florida.TransmissionHeader = new FloridaTransmissionHeader();
            florida.OriginHeader = new FloridaOriginHeader();
            florida.ReturnData = new FloridaReturnData();
            Assert.AreSame(florida.TransmissionHeader, florida.ITransmissionHeader);
            Assert.AreSame(florida.OriginHeader, florida.IOriginHeader);
            Assert.AreSame(florida.ReturnData, florida.IReturnData);
        }

        [Test]
        public void STPAllowancesFileIsCreatedWrittenAndReadBack()
        {
            STPAdditionalOtherAllowances stp = new STPAdditionalOtherAllowances();
            string xml = "";
            // With no file in the folder, ReadXml is expected to create
            // STPAdditionalOtherAllowances.xml holding default entries. The returned text is
            // expected to leave out the description passed as the second argument.
            stp.ReadXml(_folder, "JOBKEEPER-TOPUP", ref xml);
            Assert.IsTrue(File.Exists(Path.Combine(_folder, "STPAdditionalOtherAllowances.xml")));
            StringAssert.Contains("JOBKEEPER-START-FN01", xml);
            StringAssert.DoesNotContain("JOBKEEPER-TOPUP", xml);

            int errorCode = 0;
            // CreateXml then writes only these two records, replacing the defaults. They read back
            // in the order added, with every field kept.
            stp.AddOtherAllowanceRecord("P12", "JOBKEEPER-FINISH-FN13", "P", ref errorCode);
            stp.AddOtherAllowanceRecord("F3", "JOBKEEPER-TOPUP", "F", ref errorCode);
            stp.CreateXml(_folder);

            var allowances = stp.ReadXmlIntoObject(_folder);
            Assert.AreEqual(2, allowances.Count);
            Assert.AreEqual("F", allowances[1].Type);
            Assert.AreEqual("JOBKEEPER-TOPUP", allowances[1].Description);
            Assert.AreEqual("F3", allowances[1].PayIDorFormula);

            // After the file is deleted, reading again with an empty description recreates the
            // defaults, which number 27.
            File.Delete(Path.Combine(_folder, "STPAdditionalOtherAllowances.xml"));
            stp.ReadXml(_folder, "", ref xml);
            Assert.AreEqual(27, stp.ReadXmlIntoObject(_folder).Count);
        }

        [Test]
        public void WritingFailsWithAMessage()
        {
            PRTransform transform = new PRTransform();
            string error = "";
            // The stylesheet lookup fails before any output file is opened, and the message names
            // the sheet as it was given.
            Assert.IsFalse(transform.WriteMagMediaFile(BuildT4(), Path.Combine(_folder, "x.xml"), "NoSuchSheet.xsl", ref error));
            StringAssert.Contains("NoSuchSheet.xsl stylesheet cannot be found", error);

            error = "";
            // A null object makes GetType throw inside the try, so the exception is caught and its
            // message is returned.
            Assert.IsFalse(transform.WriteMagMediaFile(null, Path.Combine(_folder, "x.xml"), "CanT42004.xsl", ref error));
            Assert.IsNotEmpty(error);

            // This folder does not exist, so opening the output file fails in both writers. The
            // message is expected to contain the path.
            string missingFolder = Path.Combine(_folder, "missing", "x.xml");
            error = "";
            Assert.IsFalse(transform.WriteMagMediaFile(BuildT4(), missingFolder, "CanT42004.xsl", ref error));
            Assert.IsNotEmpty(error);
            error = "";
            Assert.IsFalse(transform.WriteSerializedXml(BuildT4(), missingFolder, ref error));
            StringAssert.Contains("missing", error);

            // A fresh instance reading a folder with no allowance file returns null rather than
            // throwing.
            Assert.IsNull(new STPAdditionalOtherAllowances().ReadXmlIntoObject(_folder));
        }
    }
}
