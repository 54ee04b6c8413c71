using Android.App;
using Android.OS;
using Android.Util;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DrawMapPathXamarin.Model
{
   internal class DataBase
    {
        // Get the folder path for storage of data files
        private string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        // Create the Data Base Funcation in which createble a New Table
        public bool createdatabase()
        {
            try
            {
                // Open a Connection to Particular FOlder Data Base 
                using (var connection = new SQLiteConnection(System.IO.Path.Combine(folder, "OBD.db"),true))
                {
                    // create a Table from the EventResult Model
                    connection.CreateTable<EventResult>();
                    return true;
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                Android.Util.Log.Info("SqliteException", ex.Message);

                return false;
            }
        }

        // Insert The Data intp the EventResult Data Base
        public bool InsertIntoTableEventResult(EventResult eventresult)
        {
            try
            {
                // Open a Connection to Particular FOlder Data Base 
                using (var connection = new SQLiteConnection(System.IO.Path.Combine(folder, "OBD.db"), true))
                {
                    // Insert the Data into Data Base
                    connection.Insert(eventresult);
                    return true;
                }
            }
            catch (SQLite.SQLiteException ex)
            {

                Android.Util.Log.Info("SqliteException", ex.Message);
                return false;
            }
        }

        // To Get all Data From Data Base
        public List<EventResult> selectTableEventResult()
        {
            try
            {
                // Open a Connection to Particular FOlder Data Base 
                using (var connection = new SQLiteConnection(System.IO.Path.Combine(folder, "OBD.db"), true))
                {
                    // Select all Data From Data Base
                    return connection.Table<EventResult>().ToList();
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                Android.Util.Log.Info("SqliteException", ex.Message);
                return null;
            }
        }

        // To Get dangerous Data From Data Base
        public List<EventResult> selectTableDangerEventResult(string severity)
        {

            try
            {
                // Open a Connection to Particular FOlder Data Base 
                using (var connection = new SQLiteConnection(System.IO.Path.Combine(folder, "OBD.db"), true))
                {
                    // Query a Data based on the value
                    var db = connection.Table<EventResult>();
                    var idvalue = "dangerous";

                    /// Select the Specific Data From Table Based ON QUERY in Which Value Equal To Dangerous
                    var result = db.Where(values => values.severity == idvalue)
                        .Select(values => new EventResult
                        {
                            severity = values.severity,
                            description = values.description,
                            timestamp = values.timestamp

                        }).ToList();
                    return result;
                }

            }
            catch (SQLite.SQLiteException ex)
            {

                Android.Util.Log.Info("SqliteException", ex.Message);
                return null;

            }
          
        }

        // To Get Log Data Count for dangerous Data
        public string selectCountIntable(string severity, string description, string timestamp)
        {

            try
            {
                 // Open a Connection to Particular FOlder Data Base 
                using (var connection = new SQLiteConnection(System.IO.Path.Combine(folder, "OBD.db"), true))
                {
                    // Query a Data based on the value
                    var db = connection.Table<EventResult>();

                    /// Select the Specific Data From Table Based ON QUERY in Which Value Equal 
                    //To Warning and brake Desscription and timestamp Value
                    var result = db.Where(values => values.severity == severity && values.description == description && values.timestamp.Contains(timestamp))
                        .Select(values => new EventResult
                        {
                            severity = values.severity,
                            description = values.description,
                            timestamp = values.timestamp

                        }).ToList().Count;
                    return result.ToString();
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                Android.Util.Log.Info("SqliteException", ex.Message);
                return null;
            }
            
        }

        // To Get Log Data Count for  Warning Data
        public string selectScoreCountIntable(string severity)
        {

            
            try
            {
                // Open a Connection to Particular FOlder Data Base 
                using (var connection = new SQLiteConnection(System.IO.Path.Combine(folder, "OBD.db"), true))
                {
                    // Query a Data based on the value
                    var db = connection.Table<EventResult>();

                    /// Select the Specific Data From Table Based ON QUERY in Which Value Equal 
                    /// To Warning Value
                    var result = db.Where(values => values.severity == severity)
                        .Select(values => new EventResult
                        {
                            severity = values.severity,
                            description = values.description,
                            timestamp = values.timestamp

                        }).ToList().Count;
                    return result.ToString();
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                Android.Util.Log.Info("SqliteException", ex.Message);
                return null;
            }
        }

        // To Delete all Data From Data Base
        public bool deleteTableEventResultList()
        {
            try
            {
                // Open a Connection to Particular FOlder Data Base 
                using (var connection = new SQLiteConnection(System.IO.Path.Combine(folder, "OBD.db"), true))
                {
                    Android.Util.Log.Info("Deleting ", "Called");

                    // Delete all Data From Data Base
                    connection.DeleteAll<EventResult>();
                    return true;
                }
            }
            catch (SQLite.SQLiteException ex)
            {
                Android.Util.Log.Info("SqliteException", ex.Message);
                return false;

            }
        }

        // To Delete particuler Data From Data Base
        public bool deleteTableEventResult(EventResult eventresult)
        {
            try
            {

                // Open a Connection to Particular FOlder Data Base 
                using (var connection = new SQLiteConnection(System.IO.Path.Combine(folder, "OBD.db"), true))
                {
                // Delete the particular data from data base using Delete
                    connection.Delete(eventresult);
                    return true;
                }

            }
            catch (SQLite.SQLiteException ex)
            {
                Android.Util.Log.Info("SqliteException", ex.Message);
                return false;
            }
        }
    }
}
