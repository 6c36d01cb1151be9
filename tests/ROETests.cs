/*
 * Exercises CanadaROE end to end. Each test gets a fresh object whose ROE header is created and
 * whose code tables are loaded from ROE.PRS and ROE.PRM; it then adds an employee's blocks,
 * validates and exports XML. Every call reports problems through one error code passed by ref, and
 * the invalid-input tests also expect a typed exception, so the asserts pin down which code goes
 * with which exception. TearDown closes the metadata files before disposing.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NUnit.Framework;
using Sage.Business.ELNETIA.Payroll.CanadaROE;
using Sage.Payroll.PRWriter.CanadaROE;

namespace PRWriter.UnitTests
{
    [TestFixture]
    public class ROETests
    {
        /// <summary>
        /// The path is resolved from the test run directory, so the MetaData folder must sit beside
        /// the test assembly.
        /// </summary>
        private static readonly string MetaData = Path.Combine(TestContext.CurrentContext.TestDirectory, "MetaData");
        private CanadaROE _roe;
        /// <summary>
        /// This is reset to 0 only in SetUp. Each assert reads whatever value the calls before it
        /// left.
        /// </summary>
        private int _error;

        [SetUp]
        public void CreateHeader()
        {
            _roe = new CanadaROE();
            _roe.CreateROEHeader();
            _roe.ConfigureROEMetaData(Path.Combine(MetaData, "ROE.PRS"), Path.Combine(MetaData, "ROE.PRM"));
            _error = 0;
        }

        [TearDown]
        public void CloseHeader()
        {
            _roe.CloseROEMetaDataFiles();
            _roe.Dispose();
        }

        // The blocks every ROE needs, for a monthly employee (payroll pay period type 4) paid 2025-01-06 to 2026-06-30.
        private void AddEmployee(string employeeNumber, string sin, int separationCode, int payPeriods)
        {
            // As the exports show, the block calls that follow fill the record opened here.
            _roe.AddROERecord(employeeNumber, 1, 2, ref _error);
            _roe.AddBlock05("123456782RP0001", ref _error);
            _roe.AddBlock06(4, ref _error);
            _roe.AddBlock08(sin, ref _error);
            _roe.AddBlock09("Zoé", "", "Côté", "1 rue Principale", "Montréal QC", "", "H2X1Y4", ref _error);
            _roe.AddBlock10(2025, 1, 6, ref _error);
            _roe.AddBlock11(2026, 6, 30, ref _error);
            _roe.AddBlock12(2026, 6, 30, ref _error);
            _roe.AddBlock14(3, 2026, 9, 1, ref _error);
            _roe.AddBlock15A(1800, ref _error);
            // The tests treat thirteen periods as complete for pay period type 4: a fourteenth is
            // refused with code 17, and twelve fail validation with code 18. The amount 4000.5 is
            // exported as "4000.50".
            for (int payPeriod = 1; payPeriod <= payPeriods; payPeriod++)
            {
                _roe.AddBlock15CDetail(payPeriod, 4000.5, ref _error);
            }
            _roe.AddBlock16(separationCode, "Pat", "Payroll", "416", "5550100", "", ref _error);
        }

        private XElement Export()
        {
            // A GUID in the file name keeps concurrent runs from sharing one file. The whole tree
            // is loaded into memory before the file is deleted.
            string path = Path.Combine(Path.GetTempPath(), "roe-" + Guid.NewGuid().ToString("N") + ".xml");
            _roe.ExportToXml(path);
            XElement header = XElement.Load(path);
            File.Delete(path);
            return header;
        }

        [Test]
        public void ROEFileHoldsEachValidEmployeeWithTranslatedCodes()
        {
            // E001 carries the optional blocks plus the Block18 comment that separation code 9
            // requires, while E002 has only the basic blocks. Each employee is validated, so both
            // appear in the export.
            AddEmployee("E001", "046454286", 9, 13);
            _roe.AddBlock02(true, "W12345678", ref _error);
            _roe.AddBlock13("Carpenter", ref _error);
            _roe.AddBlock17ADetail(3, 2026, 7, 1, 2026, 7, 10, 1200, ref _error);
            _roe.AddBlock17BDetail(1, 2026, 7, 1, 250.25, ref _error);
            _roe.AddBlock17CDetailAmountOnly(1, 500, ref _error);
            _roe.AddBlock18("Contract ended", ref _error);
            _roe.AddBlock19Detail(1, 2026, 7, 1, 2026, 7, 31, 800, 1, ref _error);
            _roe.AddBlock20(2, ref _error);
            _roe.Validate(ref _error);
            AddEmployee("E002", "193456787", 1, 13);
            _roe.Validate(ref _error);
            Assert.AreEqual(0, _error);

            XElement header = Export();
            // The assertions below show values being translated. Pay period type 4 becomes "M",
            // separation code 9 becomes "K00" and 1 becomes "A00". Block14 code 3 becomes "Y",
            // Block17C code 1 becomes "B05", Block19 code 1 becomes "PSL01" and Block20 code 2
            // becomes "F". Date parts become year-month-day text and amounts get two decimals,
            // while Block15A hours stay whole.
            Assert.AreEqual("W-2.0", (string)header.Attribute("FileVersion"));
            Assert.AreEqual("Sage", (string)header.Attribute("SoftwareVendor"));
            XElement[] roes = header.Elements("ROE").ToArray();
            Assert.AreEqual(2, roes.Length);
            XElement roe = roes[0];
            Assert.AreEqual("S", (string)roe.Attribute("Issue"));
            Assert.AreEqual("E", (string)roe.Attribute("PrintingLanguage"));
            Assert.AreEqual("W12345678", (string)roe.Element("B2"));
            Assert.AreEqual("E001", (string)roe.Element("B3"));
            Assert.AreEqual("M", (string)roe.Element("B6"));
            Assert.AreEqual("046454286", (string)roe.Element("B8"));
            Assert.AreEqual("Côté", (string)roe.Element("B9").Element("LN"));
            Assert.AreEqual("2025-01-06", (string)roe.Element("B10"));
            Assert.AreEqual("Y", (string)roe.Element("B14").Element("CD"));
            Assert.AreEqual("2026-09-01", (string)roe.Element("B14").Element("DT"));
            Assert.AreEqual("1800", (string)roe.Element("B15A"));
            Assert.AreEqual(13, roe.Element("B15C").Elements("PP").Count());
            Assert.AreEqual("4000.50", (string)roe.Element("B15C").Elements("PP").Last().Element("AMT"));
            Assert.AreEqual("K00", (string)roe.Element("B16").Element("CD"));
            XElement vacationPay = roe.Element("B17A").Element("VP");
            // The vacation pay children come in the order code, start date, end date, amount.
            CollectionAssert.AreEqual(new[] { "3", "2026-07-01", "2026-07-10", "1200.00" }, vacationPay.Elements().Select(e => e.Value));
            Assert.AreEqual("250.25", (string)roe.Element("B17B").Element("SH").Element("AMT"));
            CollectionAssert.AreEqual(new[] { "B05", "500.00" }, roe.Element("B17C").Element("OM").Elements().Select(e => e.Value));
            Assert.AreEqual("Contract ended", (string)roe.Element("B18"));
            XElement specialPayment = roe.Element("B19").Element("SP");
            Assert.AreEqual("PSL01", (string)specialPayment.Attribute("cd"));
            Assert.AreEqual("D", (string)specialPayment.Element("PRD"));
            Assert.AreEqual("F", (string)roe.Element("B20"));
            Assert.AreEqual("A00", (string)roes[1].Element("B16").Element("CD"));
        }

        [Test]
        public void InvalidNumbersSetTheirErrorCodes()
        {
            // Each number differs from a valid one in one place: the SIN's last digit, the
            // business number's ninth digit, the business number's letters, and a serial number
            // that is one character short.
            _roe.AddROERecord("E001", 1, 1, ref _error);
            Assert.Throws<InvalidSocialInsuranceNumberException>(() => _roe.AddBlock08("046454287", ref _error));
            Assert.AreEqual(6, _error);
            Assert.Throws<InvalidEmployerBusinessNumberException>(() => _roe.AddBlock05("123456783RP0001", ref _error));
            Assert.AreEqual(3, _error);
            Assert.Throws<InvalidEmployerBusinessNumberException>(() => _roe.AddBlock05("123456782RT0001", ref _error));
            Assert.Throws<InvalidSerialNumberException>(() => _roe.AddBlock02(true, "W1234567", ref _error));
            Assert.AreEqual(1, _error);
        }

        [Test]
        public void CodesTheMetaDataFilesDoNotHoldAreRefused()
        {
            _roe.AddROERecord("E001", 1, 1, ref _error);
            // Separation code 99, pay period type 9 and other monies code 99 are absent from the
            // loaded metadata. They set codes 19, 4 and 28 respectively.
            Assert.Throws<InvalidSeparationCodeException>(() => _roe.AddBlock16(99, "Pat", "Payroll", "416", "5550100", "", ref _error));
            Assert.AreEqual(19, _error);
            Assert.Throws<InvalidPayPeriodTypeException>(() => _roe.AddBlock06(9, ref _error));
            Assert.AreEqual(4, _error);
            Assert.Throws<InvalidOtherMoniesCodeException>(() => _roe.AddBlock17CDetailAmountOnly(99, 10, ref _error));
            Assert.AreEqual(28, _error);
        }

        [Test]
        public void PayPeriodsPastTheTypesCountAreRefused()
        {
            AddEmployee("E001", "046454286", 1, 13);
            // AddEmployee has already filled all 13 periods under type 4, so a fourteenth has no
            // room.
            Assert.Throws<BlockCountMaxedOutException>(() => _roe.AddBlock15CDetail(14, 100, ref _error));
            Assert.AreEqual(17, _error);
        }

        [Test]
        public void ValidateRemovesAnIncompleteRecord()
        {
            AddEmployee("E001", "046454286", 1, 12);
            // Twelve periods are one short of thirteen, so Validate throws with code 18.
            Assert.Throws<MissingInsurableEarningsInfoException>(() => _roe.Validate(ref _error));
            Assert.AreEqual(18, _error);

            _roe.AddROERecord("E002", 1, 1, ref _error);
            _roe.AddBlock05("123456782RP0001", ref _error);
            // A record holding only Block05 fails as incomplete, with code 31.
            Assert.Throws<IncompleteROERecordException>(() => _roe.Validate(ref _error));
            Assert.AreEqual(31, _error);

            AddEmployee("E003", "046454286", 1, 13);
            _roe.Validate(ref _error);
            // Only E003 is exported, so both failing records were dropped. E003 reuses E001's SIN
            // and is still accepted.
            CollectionAssert.AreEqual(new[] { "E003" }, Export().Elements("ROE").Select(roe => (string)roe.Element("B3")));
        }

        [Test]
        public void CommentsAreKeptOnlyWhereTheSeparationCodeNeedsThem()
        {
            AddEmployee("E001", "046454286", 1, 13);
            // Separation code 1 does not call for a comment, so this Block18 is left out of E001's
            // export. E002, with code 9 and no Block18, then fails validation.
            _roe.AddBlock18("Not needed for A00", ref _error);
            _roe.Validate(ref _error);
            AddEmployee("E002", "046454286", 9, 13);
            Assert.Throws<MandatoryBlockMissingException>(() => _roe.Validate(ref _error));

            Assert.IsNull(Export().Elements("ROE").First().Element("B18"));
        }

        [Test]
        public void HoursOverTheMaximumSetErrorCode15()
        {
            _roe.AddROERecord("E001", 1, 1, ref _error);
            _roe.AddBlock06(1, ref _error);
            _roe.AddBlock10(2026, 6, 1, ref _error);
            _roe.AddBlock11(2026, 6, 5, ref _error);
            _roe.AddBlock12(2026, 6, 6, ref _error);
            // Here 120 hours are accepted for this pay period type and date span. 121 sets code 15
            // without throwing, because that call is not wrapped in Assert.Throws.
            _roe.AddBlock15A(120, ref _error);
            Assert.AreEqual(0, _error);
            _roe.AddBlock15A(121, ref _error);
            Assert.AreEqual(15, _error);
        }
    }
}
