/*
 * Looks up one string code from SQL Server, using the connection string "conSit" from the
 * application configuration. Each method opens its own connection and runs one parameterized
 * query. It returns the first row's "Val_retrieved" as text, or an empty string when nothing
 * matches. On failure it prints its inputs to the console and rethrows.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace RenriDor
{
    public class DBhelpercs
    {
        /// <summary>
        /// Matches filter against filter_desc and category against category in
        /// Get_Decode_Value_By_Category.
        /// </summary>
        public static string GetDecodeValue_ByCategory(string category, string filter)
        {
            string decode_val = string.Empty;
            try
            {
                string strDBconFilePath = System.Configuration.ConfigurationManager.ConnectionStrings["conSit"].ConnectionString.ToString();

                string GetDecodemaster_query = @"select[filter_code] as 'Val_retrieved' FROM[dbo].[Get_Decode_Value_By_Category] where[filter_desc] = @filter and[category] = @category";

                // The using block closes the connection even when the query throws, before the
                // catch block runs.
                using (SqlConnection con = new System.Data.SqlClient.SqlConnection(strDBconFilePath))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // A null argument is sent as DBNull.Value so the parameter still has a value.
                    cmd.Parameters.AddWithValue("@filter", (object)filter ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@category", (object)category ?? DBNull.Value);
                    cmd.CommandText = GetDecodemaster_query;
                    DbDataReader dr = cmd.ExecuteReader();
                    DataTable LoadTbl = new DataTable();
                    // Load reads the whole result set into memory, but only row 0 is used, so when
                    // several rows match, the first in result order wins.
                    LoadTbl.Load(dr);

                    if (LoadTbl.Rows.Count > 0)
                    {
                        decode_val = LoadTbl.Rows[0]["Val_retrieved"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                string Parameters = "\"category=" + category + ", filter=" + filter + "\"";
                // Splitting on '(' keeps only the text before the first parenthesis, which drops
                // the stack trace lines such as "at Method(args)".
                Console.WriteLine("An Error occured: " + ex.ToString().Split('(')[0] + " with parameters " + Parameters);
                throw ex;
            }
            return decode_val;
        }
        /// <summary>
        /// Returns the ESBCODE for a pincode and product code pair from PINCODEMASTER, read
        /// WITH(NOLOCK), so uncommitted rows can be returned.
        /// </summary>
        public static string GetPincode(string PINCODE,string Productcode)
        {
            string decode_val = string.Empty;
            try
            {
                string strDBconFilePath = System.Configuration.ConfigurationManager.ConnectionStrings["conSit"].ConnectionString.ToString();

                string GetDecodemaster_query = @"SELECT [ESBCODE] as 'Val_retrieved'
                            FROM [ABHIESBUtility].[db_owner].[PINCODEMASTER] WITH(NOLOCK)
                            WHERE [PINCODE] = @PINCODE
                            AND [PRODUCTCODE] = @PRODUCTCODE";
                using (SqlConnection con = new System.Data.SqlClient.SqlConnection(strDBconFilePath))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();

                    cmd.Parameters.AddWithValue("@PINCODE", PINCODE);
                    cmd.Parameters.AddWithValue("@PRODUCTCODE", Productcode);


                    cmd.CommandText = GetDecodemaster_query;
                    DbDataReader dr = cmd.ExecuteReader();
                    DataTable LoadTbl = new DataTable();
                    LoadTbl.Load(dr);

                    if (LoadTbl.Rows.Count > 0)
                    {
                        decode_val = LoadTbl.Rows[0]["Val_retrieved"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                string Parameters = "\"category=" + PINCODE + ", filter=TBLPINCODEMASTER\"";
                Console.WriteLine("An Error occured: " + ex.ToString().Split('(')[0] + " with parameters " + Parameters);
                throw ex;
            }
            return decode_val;
        }
    }
}
