/*
 * Adds or writes field values into rows of a SQL Server Compact table that is opened directly
 * through its primary-key index. The list overload opens one connection and one updatable result
 * set, and hands each update set to UpdateContactList. That method finds the row by email address,
 * writes each field and saves the row. The single-item overload wraps its argument in a list and
 * reuses the same path. Exceptions are caught and ignored, so a failed update is dropped silently.
 */
using System.Data;
using System.Data.SqlServerCe;
using System.Collections.Generic;

namespace Normevex
{
    public class SQLCEDataUtilitesClass
    {
        public static void UpdateContactList(ref SqlCeResultSet myResultSet, DBFieldListToUpdate fieldObject)
        {
            try
            {
                // seek
                bool foundemailAddress = myResultSet.Seek(DbSeekOptions.FirstEqual, fieldObject.emailAddress);

                if (foundemailAddress == true)
                {
                    // Read loads the row that Seek positioned on, so that GetValue and SetValue
                    // act on it.
                    myResultSet.Read();

                    object rdValue;
                    int newValue;
                    int existingValue;
                    foreach (DBFieldToUpdate field in fieldObject.fields)
                    {
                        // These ordinals hold counters: the new value is added to the stored one
                        // instead of replacing it. For example, a stored 4 plus a field value of
                        // "2" gives 6, and an unparsable stored value counts as 0.
                        if (field.dbOrdinal == 30 || field.dbOrdinal == 31 || field.dbOrdinal == 32 || field.dbOrdinal == 34)
                        {
                            rdValue = myResultSet.GetValue(field.dbOrdinal);
                            existingValue = 0;
                            if (rdValue != null)
                                int.TryParse(rdValue.ToString(), out existingValue);
                            newValue = 1;
                            int.TryParse(field.fieldvalue.ToString(), out newValue);
                            myResultSet.SetValue(field.dbOrdinal, existingValue + newValue);
                        }
                        else
                        {
                            myResultSet.SetValue(field.dbOrdinal, field.fieldvalue);
                        }
                    }

                    // Update saves the row; without it, the SetValue changes are not written.
                    myResultSet.Update();
                }

            }
            catch
            {
            }
        }

        public static void UpdateContactListPart1(ref DBFieldListToUpdate fieldToUpdate)
        {
            List<DBFieldListToUpdate> fieldsList = new List<DBFieldListToUpdate>();
            fieldsList.Add(fieldToUpdate);
            UpdateContactListPart1(ref fieldsList);
            fieldsList = null;
        }

        public static void UpdateContactListPart1(ref List<DBFieldListToUpdate> fieldToUpdate)
        {
            using (SqlCeConnection myConnection = new SqlCeConnection(Normevex.Properties.Settings.Default.ConnectionStringBulkemailsDB))
            {
                try
                {
                    myConnection.Open();
                    using (SqlCeCommand contactlist = new SqlCeCommand("ContactsList"))
                    {
                        contactlist.Connection = myConnection;
                        contactlist.CommandType = CommandType.TableDirect;
                        contactlist.IndexName = "PK_ContactsList";

                        // A single result set serves every item, and each one seeks on this cursor
                        // through the index set above.
                        SqlCeResultSet myResultSet = contactlist.ExecuteResultSet(ResultSetOptions.Updatable);
                        foreach (DBFieldListToUpdate ftu in fieldToUpdate)
                        {
                            UpdateContactList(ref myResultSet, ftu);
                        }
                        myResultSet.Dispose();
                    }

                }
                catch
                {
                }
                finally
                {
                    myConnection.Close();
                }
            }

        }
    }

}
