/*
 * Builds SQL text for HS header, duty, AP, heading and favourites lookups, and runs each query
 * through the DBMethods object it is given. Every Open method passes a fixed table name and the
 * shared DBDataset by reference to GetTableRecords, then returns that call's bool. So after a
 * successful call the caller reads the rows from DBDataset. OpenHSHeader first builds join
 * fragments from the filter, criteria and type, then splices them into one of three query shapes.
 * The SQL uses & to join text and len() for string length.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.HSLocator.HSViewer
{
	public class DBAccess_Component
	{
		/// <summary>
		/// sHSType picks the query shape. "B" unions AHTN and PDK rows, "P" reads PDK rows only,
		/// and "A" reads AHTN rows plus bare subheadings; any other value leaves the query empty. A
		/// non-empty sFilter is appended straight after the FROM/JOIN text, so it must carry its
		/// own Where keyword.
		/// </summary>
		public bool OpenHSHeader(string sFilter, string sHSType, string sCriteria, DBMethods DBConnect)
		{
			// The code search text comes from the Criteria field, not the sCriteria parameter, so
			// set Criteria before a CODE search. Doubling quotes keeps a value such as 01'02
			// inside its literal as 01''02.
			string sCode = Criteria.Replace("'", "''");
			string sSQl = "";

			string sJoin1 = "";
			string sJoin2 = "";
			string sJoin3 = "";
			string sJoin4 = "";

			// Join fragments are filled only for an empty filter or a DESCRIPTION or CODE
			// criterion, compared upper-cased so "code" also matches; otherwise they all stay
			// empty.
			if (sFilter.Equals("") || sCriteria.ToUpper().Equals("DESCRIPTION") || sCriteria.ToUpper().Equals("CODE"))
			{
				// With no filter, a fragment holds only the Where keyword where the query text
				// after it goes on with its own condition, and stays empty where nothing follows.
				if(sFilter.Equals(""))
				{
					if(sHSType=="B")
					{
						sJoin1 = "";
						sJoin2 = "Where ";
						sJoin3 = "Where ";
						sJoin4 = "";

                    }
					else
					{
						sJoin1 = "Where ";
						sJoin2 = "Where ";
						sJoin3 = "";

					}
				}
				else
				{
					switch(sCriteria.ToUpper())
					{
						case "DESCRIPTION":

							if(sHSType=="B")
							{
								// In the B query the AHTN branch ends right after sJoin1, so it
								// takes the filter alone. The PDK branch needs a trailing and
								// before its own condition.
								sJoin1 = sFilter;
								sJoin2 = sFilter + " and ";
								sJoin3 = sFilter + " and ";
							    sJoin4 = sFilter;

							}
							else
							{
								sJoin1 = sFilter + " and ";
								sJoin2 = sFilter + " and ";
								sJoin3 = sFilter;

							}

							break;


						case "CODE":
							if(sHSType=="B")
							{
								// With filter "Where " and Criteria 0101, the AHTN branch gets
								// Where a.AHTN_CODE LIKE '%0101%'. The PDK branch gets Where
								// P.PDK_Code LIKE '%0101%' and h.PDK_Code is not null.
								sJoin1 = sFilter + "a.AHTN_CODE LIKE '%" + sCode + "%' ";
								sJoin2 = sFilter + "P.PDK_Code LIKE '%" + sCode + "%' and ";
								sJoin3 = sFilter + "AHTN_CODE LIKE '%" + sCode + "%' or PDK_Code LIKE '%" + sCode + "%' and ";
								sJoin4 = sFilter + "AHTN_CODE LIKE '%" + sCode + "%' or PDK_Code LIKE '%" + sCode + "%' ";

							}
							else
							{
								sJoin1 = sFilter + " and ";
								// sJoin2 feeds the A query's second branch, which reads
								// HS_HEADERDESC without an alias, so the P. and a. qualifiers are
								// stripped there. sJoin1 keeps them because the P query aliases h
								// and p. Replace is case-sensitive, so only these exact spellings
								// are rewritten.
								sJoin2 = sFilter.Replace("P.PDK_Code","PDK_CODE") + " and ";
								sJoin3 = sFilter.Replace("P.PDK_Code","PDK_CODE");
								sJoin2 = sJoin2.Replace("a.AHTN_Code","AHTN_CODE");
								sJoin3 = sJoin3.Replace("a.AHTN_Code","AHTN_CODE");

							}
							break;
					}
				}
			}

			switch(sHSType)
			{
				case "B":

					// The second branch takes PDK rows only for headings that have a PDK code and
					// a null or empty AHTN code. It fills AHTN-only columns with a blank so both
					// branches have matching columns for the UNION.
					sSQl = "(SELECT DISTINCT h.HEADING, 'I' as HEADER, h.SUBHEADING, a.AHTN_CODE, h.PDK_CODE, (h.DESCRIPTION & ' : ' & h.headerdesc) AS DESCRIPTION, a.HS_UNIT, a.I_DUTYTYPE, " +
						" a.I_DutyRate, a.I_SpecDuty, a.I_SpecUnit, a.Need_IPermit, a.ST_DutyType, a.ST_DutyRate, a.ST_SpecDuty, a.ST_SpecUnit, a.E_DutyType, a.E_DutyRate, a.E_SpecDuty, " +
						" a.E_SpecUnit, a.HS_ASEAN, a.GAZETTED, a.WITH_CESS, a.WITH_GZT, a.WITH_EXCISE, ' ' as Need_EPermit, a.With100, I_Prohibition, E_Prohibition " + 
						" ,(h.HEADING & ' : ' & h.headerdesc) AS GROUPDESC " + 
						" FROM HS_HEADERDESC H" +  
						" inner join AHTN_Duty A on H.AHTN_Code=A.AHTN_Code " + sJoin1 + 
						") UNION (SELECT DISTINCT h.HEADING,  'I' as HEADER, h.SUBHEADING, h.AHTN_CODE,  p.PDK_CODE, (h.DESCRIPTION & ' : ' & h.headerdesc) AS DESCRIPTION, p.HS_UNIT, p.I_DUTYTYPE, " +
						" p.I_DutyRate, p.I_SpecDuty, p.I_SpecUnit, p.Need_IPermit, p.ST_DutyType, p.ST_DutyRate, ' ' as ST_SpecDuty, p.ST_SpecUnit, p.E_DutyType, p.E_DutyRate, p.E_SpecDuty, " +
						" p.E_SpecUnit, ' ' as HS_ASEAN, ' ' as GAZETTED, ' ' as WITH_CESS, ' ' as WITH_GZT, ' ' as WITH_EXCISE, p.Need_EPermit, p.With_100 as With100, I_Prohibition, E_Prohibition " + 
						" ,(h.HEADING & ' : ' & h.headerdesc) AS GROUPDESC " + 
						" FROM HS_HEADERDESC H" + 
						" inner join PDK_Duty p on H.PDK_Code=P.PDK_Code " + sJoin2 + 
						" h.PDK_Code is not null and (h.ahtn_code is null or h.ahtn_code=''))";   
					   
					break;

				case "P":
					sSQl = "(SELECT DISTINCT h.HEADING,  'I' as HEADER, h.SUBHEADING, p.PDK_CODE, (h.DESCRIPTION & ' : ' & h.headerdesc) AS DESCRIPTION, p.HS_UNIT, p.I_DUTYTYPE, " +
						" p.I_DutyRate, p.I_SpecDuty, p.I_SpecUnit, p.Need_IPermit, p.ST_DutyType, p.ST_DutyRate, ' ' as ST_SpecDuty, p.ST_SpecUnit, p.E_DutyType, p.E_DutyRate, p.E_SpecDuty, " +
						" p.E_SpecUnit, ' ' as HS_ASEAN, ' ' as GAZETTED, ' ' as WITH_CESS, ' ' as WITH_GZT, ' ' as WITH_EXCISE, p.Need_EPermit, p.With_100 as With100, I_Prohibition, E_Prohibition," +
						"(h.HEADING & ' : ' & h.headerdesc) AS GROUPDESC  " +
						" FROM HS_HEADERDESC H" + 
						" inner join PDK_Duty p on H.PDK_Code=P.PDK_Code " + sJoin1 +
						" h.PDK_Code is not null ) ";    
					
					break;

				case "A":
					
					// The first branch filters with sFilter directly. The second adds heading rows
					// whose SUBHEADING is 4 to 10 characters long and has no PDK code, with blank
					// duty columns; a 3-character subheading is left out.
					sSQl = "(SELECT DISTINCT h.HEADING, 'I' as HEADER, h.SUBHEADING, a.AHTN_CODE, h.PDK_CODE, (h.DESCRIPTION & ' : ' & h.headerdesc) AS DESCRIPTION, a.HS_UNIT, a.I_DUTYTYPE, " +
						" a.I_DutyRate, a.I_SpecDuty, a.I_SpecUnit, a.Need_IPermit, a.ST_DutyType, a.ST_DutyRate, a.ST_SpecDuty, a.ST_SpecUnit, a.E_DutyType, a.E_DutyRate, a.E_SpecDuty, " +
						" a.E_SpecUnit, a.HS_ASEAN, a.GAZETTED, a.WITH_CESS, a.WITH_GZT, a.WITH_EXCISE, ' ' as Need_EPermit, a.With100, I_Prohibition, E_Prohibition," +
						"(h.HEADING & ' : ' & h.headerdesc) AS GROUPDESC  " +
						" FROM HS_HEADERDESC H" + 
						" inner join AHTN_Duty A on H.AHTN_Code=A.AHTN_Code " + sFilter +
						") UNION (SELECT DISTINCT HEADING,  'I' as HEADER, SUBHEADING, AHTN_CODE, PDK_CODE, (DESCRIPTION & ' : ' & headerdesc) AS DESCRIPTION, ' ' AS HS_UNIT, ' ' AS I_DUTYTYPE, " +
						" ' ' as I_DutyRate, ' ' as I_SpecDuty, ' ' as I_SpecUnit, ' ' as Need_IPermit, ' ' as ST_DutyType, ' ' as ST_DutyRate, ' ' as ST_SpecDuty, ' ' as ST_SpecUnit, ' ' as E_DutyType, ' ' as E_DutyRate, ' ' as E_SpecDuty, " +
						" ' ' as E_SpecUnit, ' ' as HS_ASEAN, ' ' as GAZETTED, ' ' as WITH_CESS, ' ' as WITH_GZT, ' ' as WITH_EXCISE, ' ' as Need_EPermit, ' ' as With100, ' ' as I_Prohibition, ' ' as E_Prohibition," +
						"(HEADING & ' : ' & headerdesc) AS GROUPDESC  " + 
						" FROM HS_HEADERDESC " + sJoin2 + 
						" len(SUBHEADING)>3 AND len(SUBHEADING)<=10 AND PDK_CODE IS NULL ) "; 
						
					break;
			}
				 

			// The table name is HSHEADER whatever the type, so results of every type share that
			// name in DBDataset.
			bool blnSuccess = DBConnect.GetTableRecords("HSHEADER", sSQl, ref DBDataset);

			return(blnSuccess);

		}


		public bool OpenAPList(string sType,string sFilter, DBMethods DBConnect)
		{

			string sSQl = "SELECT * "; 
			sSQl=sSQl + " FROM AP WHERE " ;
			// sType goes into the text unchanged as a column name. Only sFilter has its quotes
			// doubled, and a null filter becomes an empty string, so sType CODE with filter A'B
			// gives SELECT *  FROM AP WHERE CODE = 'A''B'.
			sSQl=sSQl + sType + " = '";
			sSQl=sSQl + (sFilter == null ? "" : sFilter.Replace("'", "''")) +"'";
						
			return(DBConnect.GetTableRecords("AP",sSQl ,ref DBDataset));

		}

		
		public bool OpenHeading(DBMethods DBConnect)
		{
			string sSQl="SELECT * FROM HEADING";
			return(DBConnect.GetTableRecords("HSHEADING",sSQl ,ref DBDataset));
		}

		public bool OpenHeader(DBMethods DBConnect)
		{
			string sSQl="SELECT * FROM HS_HEADER";
			return(DBConnect.GetTableRecords("HEADER",sSQl ,ref DBDataset));
		}

		public bool OpenImportDuty(DBMethods DBConnect)
		{
			// The inner joins return only codes linked through HS_Header to both an AHTN_Duty and
			// a PDK_Duty row. All duty columns come from AHTN_Duty.
			string sSQl="SELECT AHTN_Duty.AHTN_Code, " +
						"PDK_Duty.PDK_Code, " +
						"AHTN_Duty.HS_Unit, " +
						"AHTN_Duty.I_DutyType, " +
						"AHTN_Duty.I_DutyRate, " +
						"AHTN_Duty.I_SpecDuty, " +
						"AHTN_Duty.I_SpecUnit, " +
						"AHTN_Duty.Need_IPermit " +
						"FROM (AHTN_Duty INNER JOIN HS_Header ON AHTN_Duty.AHTN_Code = HS_Header.AHTN_Code) " +
						"INNER JOIN PDK_Duty ON HS_Header.PDK_Code = PDK_Duty.PDK_Code";

			return(DBConnect.GetTableRecords("IMPORT",sSQl ,ref DBDataset));
		}

		public bool OpenExport(DBMethods DBConnect)
		{
			// This uses the same join as OpenImportDuty, but the permit flag comes from PDK_Duty
			// rather than AHTN_Duty.
			string sSQl="SELECT AHTN_Duty.AHTN_Code, " +
						"PDK_Duty.PDK_Code, " +
						"AHTN_Duty.HS_Unit, " +
						"AHTN_Duty.E_DutyType, " +
						"AHTN_Duty.E_DutyRate, " +
						"AHTN_Duty.E_SpecDuty, " +
						"AHTN_Duty.E_SpecUnit, " +
						"PDK_Duty.Need_EPermit " +
						"FROM (AHTN_Duty INNER JOIN HS_Header ON AHTN_Duty.AHTN_Code = HS_Header.AHTN_Code) " +
						"INNER JOIN PDK_Duty ON HS_Header.PDK_Code = PDK_Duty.PDK_Code";

			return(DBConnect.GetTableRecords("EXPORT",sSQl ,ref DBDataset));
		}

		public bool OpenSalesTax(DBMethods DBConnect)
		{
			string sSQl="SELECT AHTN_Duty.AHTN_Code, " +
						"PDK_Duty.PDK_Code, " +
						"AHTN_Duty.HS_Unit, " +
						"AHTN_Duty.ST_DutyType, " +
						"AHTN_Duty.ST_DutyRate, " +
						"AHTN_Duty.ST_SpecDuty, " +
						"AHTN_Duty.ST_SpecUnit " +
						"FROM (AHTN_Duty INNER JOIN HS_Header ON AHTN_Duty.AHTN_Code = HS_Header.AHTN_Code) " +
						"INNER JOIN PDK_Duty ON HS_Header.PDK_Code = PDK_Duty.PDK_Code";
			
			return(DBConnect.GetTableRecords("SALESTAX",sSQl ,ref DBDataset));
		}

		public bool OpenMyFavorites(DBMethods DBConnect)
		{
			string sSQl="SELECT * FROM MyFavorites";
						
			return(DBConnect.GetTableRecords("FAVORITES",sSQl ,ref DBDataset));
		}

		/// <summary>
		/// Every Open method shares this DataSet, and each call passes it with its own table name.
		/// </summary>
		public DataSet DBDataset = new DataSet();
		public string errMsg="";
		/// <summary>
		/// OpenHSHeader reads this as the search text for a CODE criterion.
		/// </summary>
		public string Criteria="";
	}
}
