using System;
using System.Xml.Serialization;
using System.IO;
using System.Resources;
using PRWriter.CanadaT4Interfaces;
using PRWriter.Transform;
using NUnit.Framework;

namespace MagMediaGenerator.UnitTest
{
	[TestFixture]
	public class TestSerialization
	{
#region test fixture overrides
		#region constructor
		private static readonly string m_strTestRoot = Path.Combine(Path.GetTempPath(), "PRWriterUnitTest");

		public TestSerialization()
		{
		}
		#endregion

		#region NUnit SetUp/TearDown

		/// <summary>
		///		the setup will be called once before the tests of this fixture run
		/// </summary>
		[TestFixtureSetUp] public void Init()
		{
			try
			{	
				if(!Directory.Exists(m_strTestRoot))
					Directory.CreateDirectory(m_strTestRoot);
				if(!Directory.Exists(Path.Combine(m_strTestRoot, "Output")))
					Directory.CreateDirectory(Path.Combine(m_strTestRoot, "Output"));			
			}
			catch(Exception e)
			{				
				Assert.Fail(e.Message);
			}
		}//end setup

		/// <summary>
		///		the tear down will run once after every test has been executed
		/// </summary>
		[TestFixtureTearDown] public void TearDown()
		{
			try
			{
				if(Directory.Exists(m_strTestRoot))
					Directory.Delete(m_strTestRoot,true);
			}
			catch (Exception e)
			{
				Assert.Fail(e.Message);
			}
		}//end teardown
		#endregion
#endregion
#region tests

		/// <summary>
		///		write raw xml to verify the acutal result of the serialization process
		/// </summary>
		[Test] public void WriteRawXml()
		{
			try
			{
				CanadaT4 oCanadaT4 = LoadUpCanadaT4Object(10);
				PRTransform oTransform = new PRTransform();				

				//serialize the object to xml
				string strErrorMessage = "";
				if(!oTransform.WriteSerializedXml(oCanadaT4,Path.Combine(m_strTestRoot, "Output", "utPRWriterRawXml.xml"),ref strErrorMessage))
				{
					Assert.Fail("PRTransform.WriteSerializedXml failed: "+strErrorMessage);
				}

			}
			catch (Exception e)
			{
				Assert.Fail(e.Message);
			}	
		}//end WriteRawXml

		/// <summary>
		///		 a function should return an error if the supplied style sheet is not valid
		/// </summary>
		[Test] public void InvalidStyleSheet()
		{
			try
			{				
				//create test object
				CanadaT4 oCanadaT4 = LoadUpCanadaT4Object(10);

				//create our transformation object
				PRTransform oTransform = new PRTransform();				

				//start the output
				string strErrorMessage = "";
				if(oTransform.WriteMagMediaFile(oCanadaT4,Path.Combine(m_strTestRoot, "Output", "utCanT4MagMedia_InvalidStyleSheet.xml"),"CanT42004BLAH.xsl",ref strErrorMessage))
				{
					Assert.Fail("PRTransform.WriteMagMediaFile() should not have succeeded - the passed in style sheet was invalid");
				}

			}
			catch (Exception e)
			{
				Assert.Fail(e.Message);
			}		
		}//end InvalidStyleSheet

		/// <summary>
		///		a function should return an error when an invalid output path is supplied
		/// </summary>
		[Test] public void InvalidOutputPath()
		{
			try
			{
				//create test object
				CanadaT4 oCanadaT4 = LoadUpCanadaT4Object(10);

				//create our transformation object
				PRTransform oTransform = new PRTransform();				

				//start the output
				string strErrorMessage = "";
				if(oTransform.WriteMagMediaFile(oCanadaT4,Path.Combine(m_strTestRoot + "_Totally_invalid", "Output", "utCanT4MagMedia_InvalidOutputPath.xml"),"CanT42004.xsl",ref strErrorMessage))
				{
					Assert.Fail("PRTransform.WriteMagMediaFile() should not have succeeded -- the passed in output path was not valid");
				}

			}
			catch (Exception e)
			{
				Assert.Fail(e.Message);
			}		
		}//end InvalidOutputPath
		/// <summary>
		///		a function should properly return results when given a 5000 PR records in t
		/// </summary>
		[Test] public void LoadTest()
		{
			try
			{
				//create test object
				CanadaT4 oCanadaT4 = LoadUpCanadaT4Object(5000);

				//create our transformation object
				PRTransform oTransform = new PRTransform();				

				//start the output
				string strErrorMessage = "";
				if(!oTransform.WriteMagMediaFile(oCanadaT4,Path.Combine(m_strTestRoot, "Output", "utCanT4MagMedia_LoadTest.xml"),"CanT42004.xsl",ref strErrorMessage))
				{
					Assert.Fail(strErrorMessage);
				}
			}
			catch (Exception e)
			{
				Assert.Fail(e.Message);
			}	
		}//end LoadTest
		/// <summary>
		/// should be able to write an output styled by the transformation sheet
		/// </summary>
		[Test] public void WriteStyledOutput()
		{
			try
			{				
				//create test object
				CanadaT4 oCanadaT4 = LoadUpCanadaT4Object(10);

				//create our transformation object
				PRTransform oTransform = new PRTransform();				

				//start the output
				string strErrorMessage = "";
				if(!oTransform.WriteMagMediaFile(oCanadaT4,Path.Combine(m_strTestRoot, "Output", "utCanT4MagMedia.xml"),"CanT42004.XSL",ref strErrorMessage))
				{
					Assert.Fail(strErrorMessage);
				}
			}
			catch (Exception e)
			{
				Assert.Fail(e.Message);
			}			
		}//end WriteStyledOutput

		#region [unit tests entrenched specialized objects]

		/// <summary>
		///  should handle a null object graciously
		/// </summary>
		[Test] public void TryWritingNullObject()
		{
			try
			{
				CanadaT4 oCanadaT4 = null;

				//create our transformation object
				PRTransform oTransform = new PRTransform();				

				//start the output
				string strErrorMessage = "";
				if(oTransform.WriteMagMediaFile(oCanadaT4,Path.Combine(m_strTestRoot, "Output", "utCanT4MagMedia_null_object.xml"),"CanT42004.XSL",ref strErrorMessage))
				{
					Assert.Fail("PRTransform.WriteMagMediaFile() should not have succeeded in writing a null object");
				}
			}
			catch (Exception e)
			{
				Assert.Fail("PRTransform.WriteMagMediaFile() should have handled a null object gracefully but instead threw exception: "+e.Message);
			}	
		}//end null object
		#endregion

#endregion
#region support functions

		public CanadaT4 LoadUpCanadaT4Object(long nSetLoad)
		{
			//objects to return
			CanadaT4 oCanadaT4 = new CanadaT4();
			try
			{
				//setup the T RECORD				
				CanadaT4TRecord oCanT4TRecord = new CanadaT4TRecord();				
				CanadaT4SURecord oCanT4SuRecord = new CanadaT4SURecord();
				
				oCanT4TRecord.l1_nm = "Joe Shmoe";
				oCanT4TRecord.l2_nm = "& his dancing bear";
				oCanT4TRecord.addr_l1_txt = "12345 Beaverton Ave.";
				oCanT4TRecord.addr_l2_txt = "Apartment #2";
				oCanT4TRecord.cty_nm = "Canada City";
				oCanT4TRecord.cntry_cd = "CA";
				oCanT4TRecord.prov_cd = "BC";
				oCanT4TRecord.trnmtr_tcd = "12345";
				oCanT4TRecord.trnmtr_nbr = "MM123456";
				oCanT4TRecord.sbmt_ref_id = "999999999";
				oCanT4TRecord.pstl_cd = "E4R5T6";
				oCanT4TRecord.lang_cd = "E";
				oCanT4TRecord.cntc_nm = "Chris Sample";
				oCanT4TRecord.cntc_area_cd = "888";
				oCanT4TRecord.cntc_phn_nbr = "5555555";

				//setup the SU record
				oCanT4SuRecord.addr_l1_txt = "101010 10 Rd";
				oCanT4SuRecord.addr_l2_txt = "Apartment # 222";
				oCanT4SuRecord.l1_nm = "Name 1";
				oCanT4SuRecord.l2_nm = "Name 2";
				oCanT4SuRecord.l3_nm = "Name 3";
				oCanT4SuRecord.pprtr_1_sin = "123456";
				oCanT4SuRecord.pprtr_2_sin = "pprtr2";
				oCanT4SuRecord.fyhp_ind = "0";
				oCanT4SuRecord.prov_cd = "BC";
				oCanT4SuRecord.pstl_cd = "W2E3R4";
				oCanT4SuRecord.slp_cnt = "100";
				oCanT4SuRecord.tot_empe_cntrb_amt = "1000000";
				oCanT4SuRecord.tot_empe_cpp_amt = "0";
				oCanT4SuRecord.tot_empe_eip_amt = "0";
				oCanT4SuRecord.tot_empt_incamt = "100000";
				oCanT4SuRecord.tot_itx_ddct_amt = "0";
				oCanT4SuRecord.tot_padj_amt = "0";
				oCanT4SuRecord.tx_yr = "2004";
				oCanT4SuRecord.bn = "1";
				oCanT4SuRecord.cty_nm = "Canada City";
				oCanT4SuRecord.cntc_area_cd = "999";
				oCanT4SuRecord.cntc_extn_nbr = "1234";
				oCanT4SuRecord.cntc_nm = "Dana Sample";
				oCanT4SuRecord.cntc_phn_nbr = "1234567";
				

				//plug in the records into our object
				oCanadaT4.SURecord = oCanT4SuRecord;
				oCanadaT4.TRecord = oCanT4TRecord;

				
				//Load up the requested number of SL records
				for(int i=0;i< nSetLoad;i++)
				{
					CanadaT4SLRecord oCanT4SlRecord = new CanadaT4SLRecord();
					//fill
					oCanT4SlRecord.gvn_nm ="Robin";
					oCanT4SlRecord.snm = "TESTER";
					oCanT4SlRecord.init = "T";
					oCanT4SlRecord.addr_l1_txt = "Box 100";
					oCanT4SlRecord.addr_l2_txt = "RRR";
					oCanT4SlRecord.cty_nm = "Hudson Bay";
					oCanT4SlRecord.cntry_cd = "USA";
					oCanT4SlRecord.pstl_cd = "S0E0Y0";
					oCanT4SlRecord.sin = "123456782";
					oCanT4SlRecord.empe_nbr = "TEST001";
					oCanT4SlRecord.bn = "123456782RP1234";
					oCanT4SlRecord.rpp_dpsp_rgst_nbr = "";
					oCanT4SlRecord.cpp_qpp_xmpt_cd = "0";
					oCanT4SlRecord.ei_xmpt_cd = "0";
					oCanT4SlRecord.empt_prov_cd = "NF";
					oCanT4SlRecord.empt_incamt = ".00";
					oCanT4SlRecord.empt_cpp_cntrb_amt = ".00";
					oCanT4SlRecord.empt_qpp_cntrb_amt = ".00";
					oCanT4SlRecord.empt_empe_eip_amt = ".00";
					oCanT4SlRecord.empt_rpp_cntrb_amt = ".00";
					oCanT4SlRecord.empt_itx_ddct_amt = ".00";
					oCanT4SlRecord.empt_ei_insu_ern_amt = ".00";
					oCanT4SlRecord.empt_cpp_qpp_ern_amt = ".00";
					oCanT4SlRecord.empt_padj_amt = ".00";
					oCanT4SlRecord.rpt_tcd = "O";				

					//add in 6 test "other" recrods
					CanadaT4SLRecordOther oOtherAmount = new CanadaT4SLRecordOther();
					oOtherAmount.amount = ".00";
					oOtherAmount.code = "30";
					oCanT4SlRecord.AddOtherAmount(oOtherAmount);

					CanadaT4SLRecordOther oOtherAmount2 = new CanadaT4SLRecordOther();
					oOtherAmount2.amount = ".00";
					oOtherAmount2.code = "32";
					oCanT4SlRecord.AddOtherAmount(oOtherAmount2);

					CanadaT4SLRecordOther oOtherAmount4 = new CanadaT4SLRecordOther();
					oOtherAmount4.amount = ".00";
					oOtherAmount4.code = "34";
					oCanT4SlRecord.AddOtherAmount(oOtherAmount4);

					CanadaT4SLRecordOther oOtherAmount6 = new CanadaT4SLRecordOther();
					oOtherAmount6.amount = ".00";
					oOtherAmount6.code = "40";
					oCanT4SlRecord.AddOtherAmount(oOtherAmount6);

					CanadaT4SLRecordOther oOtherAmount7 = new CanadaT4SLRecordOther();
					oOtherAmount7.amount = ".00";
					oOtherAmount7.code = "53";
					oCanT4SlRecord.AddOtherAmount(oOtherAmount7);

					CanadaT4SLRecordOther oOtherAmount8 = new CanadaT4SLRecordOther();
					oOtherAmount8.amount = ".00";
					oOtherAmount8.code = "70";
					oCanT4SlRecord.AddOtherAmount(oOtherAmount8);


					//finally tack it all into the canada T4 object
					oCanadaT4.AddCanT4SLRecord(oCanT4SlRecord);
				}//end loads
			}
			catch(Exception e)
			{
				Assert.Fail(e.Message);
				return null;
			}
			//return the populated object
			return oCanadaT4;
		}//end LoadUpCanadaT4Object

#endregion

	}//end TestSerialization
}//end MagMediaGenerator.UnitTest
