/*
 * Every query opens its own SQLite connection through Open and disposes it when the call returns,
 * so no connection or transaction is shared between public methods. Values reach the SQL only as
 * bound parameters, passed to Command as alternating name and value arguments. Reader values
 * become plain strings and ints through the DataHelper conversions, and list queries become
 * ComboboxItem lists for drop-downs with a placeholder first. Unit settings are mapped by
 * reflection, so each public property of Data must match a UNIT_CONFIG column of the same name. A
 * new unit needs create, then getUnitId, then createConfig before update has a row to change.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing.Imaging;
using System.IO;
using Mono.Data.Sqlite;
using Tawi50Generator.Models;

namespace Tawi50Generator.Helper
{
    /// <summary>
    /// Settings from App.config and the local SQLite database (units, their settings, signatures,
    /// titles and message texts). The database file is created from schema.sql when missing.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// A key that appSettings lacks gives null.
        /// </summary>
        public static string getAppSettings(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        public static string obj2str(object obj)
        {
            return DataHelper.Data.obj2str(obj);
        }

        public static int obj2int(object obj)
        {
            return DataHelper.Data.obj2int(obj);
        }

        #region Database
        private static SqliteConnection Open()
        {
            // A relative DatabaseFile is taken from the program's folder, not the working
            // directory, so the file is found however the program is started.
            string dbFile = getAppSettings("DatabaseFile");
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            if (!Path.IsPathRooted(dbFile))
                dbFile = Path.Combine(baseDir, dbFile);

            // Checked before conn.Open, because opening a SQLite file that does not exist creates
            // it, and a later check would always find it.
            bool create = !File.Exists(dbFile);
            SqliteConnection conn = new SqliteConnection("Data Source=" + dbFile + ";Version=3;");
            conn.Open();
            // The schema runs on the connection just opened, which is why Execute has an overload
            // taking a connection.
            if (create)
                Execute(conn, File.ReadAllText(Path.Combine(baseDir, "schema.sql")));
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, params object[] nameValues)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            return cmd;
        }

        private static int Execute(SqliteConnection conn, string sql, params object[] nameValues)
        {
            using (SqliteCommand cmd = Command(conn, sql, nameValues))
                return cmd.ExecuteNonQuery();
        }

        private static int Execute(string sql, params object[] nameValues)
        {
            using (SqliteConnection conn = Open())
                return Execute(conn, sql, nameValues);
        }

        /// <summary>
        /// Gives the first column of the first row, null when no row matches and DBNull when the
        /// column is NULL.
        /// </summary>
        private static object Scalar(string sql, params object[] nameValues)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, nameValues))
                return cmd.ExecuteScalar();
        }

        /// <summary>
        /// The first column of each row as a ComboboxItem's Value and the second as its Text,
        /// after a placeholder item at index 0.
        /// </summary>
        private static List<ComboboxItem> Items(string placeholder, object placeholderValue, string sql, params object[] nameValues)
        {
            List<ComboboxItem> items = new List<ComboboxItem>();
            // The placeholder value is 0 for units and an empty string for titles and signatures,
            // so a caller can tell "nothing chosen" by that value.
            items.Add(new ComboboxItem { Text = placeholder, Value = placeholderValue });
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, nameValues))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                    items.Add(new ComboboxItem { Value = reader.GetValue(0), Text = obj2str(reader.GetValue(1)) });
            }
            return items;
        }
        #endregion Database

        #region Unit
        public static List<ComboboxItem> GetAllUnit()
        {
            List<ComboboxItem> items = Items("-- เลือกหน่วยงาน --", 0, "SELECT UNIT_ID, UNIT_NAME FROM UNIT ORDER BY UNIT_NAME");
            // SQLite integers come back as long; converting them keeps every Value an int like the
            // placeholder 0.
            foreach (ComboboxItem item in items)
                item.Value = obj2int(item.Value);
            return items;
        }

        /// <summary>
        /// The unit whose id or name is key, with its settings in data; null when none.
        /// </summary>
        public static Unit getUnitByName(string key)
        {
            // The key is compared both as id text and as name; the ORDER BY puts an id match
            // first, so with a unit whose id is 3 and another named "3", key "3" gives the first.
            // The LEFT JOIN still returns a unit that has no settings row, with its setting
            // columns NULL.
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, "SELECT * FROM UNIT u LEFT JOIN UNIT_CONFIG c ON c.UNIT_ID = u.UNIT_ID WHERE CAST(u.UNIT_ID AS TEXT) = @key OR u.UNIT_NAME = @key ORDER BY CAST(u.UNIT_ID AS TEXT) = @key DESC", "@key", key))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                if (!reader.Read())
                    return null;

                Unit unit = new Unit();
                unit.unitId = obj2int(reader["UNIT_ID"]);
                unit.unitName = obj2str(reader["UNIT_NAME"]);
                unit.rdform_path = obj2str(reader["RDFORM_PATH"]);
                unit.data = new Data();
                // Each Data property needs a column of its name in the joined row, or the reader's
                // indexer throws, and it must take a string, or SetValue throws.
                foreach (var property in typeof(Data).GetProperties())
                    property.SetValue(unit.data, obj2str(reader[property.Name]));
                return unit;
            }
        }

        /// <summary>
        /// Returns the rows inserted, not the new id; getUnitId finds the id by name, and no
        /// settings row exists until createConfig.
        /// </summary>
        public static int create(Unit unit)
        {
            return Execute("INSERT INTO UNIT (UNIT_NAME, RDFORM_PATH) VALUES (@name, @path)", "@name", unit.unitName, "@path", unit.rdform_path);
        }

        public static int getUnitId(string unitName)
        {
            // With two units of one name, whichever row SQLite returns first is used.
            return obj2int(Scalar("SELECT UNIT_ID FROM UNIT WHERE UNIT_NAME = @name", "@name", unitName));
        }

        public static string getUnitName(string unitId)
        {
            return obj2str(Scalar("SELECT UNIT_NAME FROM UNIT WHERE UNIT_ID = @id", "@id", obj2int(unitId)));
        }

        public static int createConfig(int unitId)
        {
            return Execute("INSERT INTO UNIT_CONFIG (UNIT_ID) VALUES (@id)", "@id", unitId);
        }

        /// <summary>
        /// Writes unit.data to the unit's settings row; returns the rows changed.
        /// </summary>
        public static int update(Unit unit)
        {
            List<string> sets = new List<string>();
            List<object> nameValues = new List<object> { "@id", unit.unitId };
            // For Data properties P and Q this builds "UPDATE UNIT_CONFIG SET P = @P, Q = @Q WHERE
            // UNIT_ID = @id"; a property that is null is written as NULL.
            foreach (var property in typeof(Data).GetProperties())
            {
                sets.Add(property.Name + " = @" + property.Name);
                nameValues.Add("@" + property.Name);
                nameValues.Add(property.GetValue(unit.data));
            }
            // Changes only an existing UNIT_CONFIG row, so for a unit without createConfig it
            // returns 0.
            return Execute("UPDATE UNIT_CONFIG SET " + string.Join(", ", sets) + " WHERE UNIT_ID = @id", nameValues.ToArray());
        }

        /// <summary>
        /// Deletes the unit with its settings and signatures; returns the rows changed.
        /// </summary>
        public static int delete(int unitId)
        {
            // One command text holds all three statements, all bound to the same @id, and they run
            // in the order written.
            return Execute("DELETE FROM SIGNATURE WHERE UNIT_ID = @id; DELETE FROM UNIT_CONFIG WHERE UNIT_ID = @id; DELETE FROM UNIT WHERE UNIT_ID = @id", "@id", unitId);
        }

        /// <summary>
        /// The unit's stored logo as PNG bytes, or the bundled seal when it has none.
        /// </summary>
        public static byte[] getUnitImageByID(string unitId)
        {
            // The as cast yields null both for a NULL LOGO and for a unit id with no row, so
            // either case falls back to the seal.
            byte[] logo = Scalar("SELECT LOGO FROM UNIT WHERE UNIT_ID = @id", "@id", obj2int(unitId)) as byte[];
            if (logo != null)
                return logo;

            using (MemoryStream ms = new MemoryStream())
            {
                // The seal is encoded to PNG anew on every call that finds no logo; a stored logo
                // is returned as stored.
                Properties.Resources.seal.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
        #endregion Unit

        #region Message and title
        /// <summary>
        /// The text of a message code; a code that is not in MESSAGE is returned as it is.
        /// </summary>
        public static string getMessage(string code)
        {
            string text = obj2str(Scalar("SELECT MESSAGE_TEXT FROM MESSAGE WHERE MESSAGE_CODE = @code", "@code", code));
            // An empty or missing text returns the code itself, so getMessage("Disk full") gives
            // "Disk full"; MessageBoxCus.Error relies on this to show plain texts.
            return string.IsNullOrEmpty(text) ? code : text;
        }

        public static List<ComboboxItem> getAllTitle()
        {
            return Items("-- เลือกคำนำหน้า --", string.Empty, "SELECT TITLE_CODE, TITLE_NAME FROM TITLE ORDER BY TITLE_CODE");
        }
        #endregion Message and title

        #region Signature
        public static List<ComboboxItem> getAllSignature(string unitId)
        {
            // The title is joined to the first name with no space, so title "A", first "B", last
            // "C" shows "AB C"; IFNULL covers only the title, and a NULL first or last name makes
            // the whole text NULL in SQLite.
            return Items("-- ไม่ใช้ลายเซ็น --", string.Empty,
                "SELECT s.SIGNATURE_ID, IFNULL(t.TITLE_NAME, '') || s.FIRST_NAME || ' ' || s.LAST_NAME FROM SIGNATURE s LEFT JOIN TITLE t ON t.TITLE_CODE = s.TITLE_CODE WHERE s.UNIT_ID = @id ORDER BY s.FIRST_NAME, s.LAST_NAME",
                "@id", obj2int(unitId));
        }

        public static SignatureModelcs getSignatureByID(string signatureId)
        {
            // The id is bound as the given string, without the int conversion the unit queries
            // apply.
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, "SELECT * FROM SIGNATURE WHERE SIGNATURE_ID = @id", "@id", signatureId))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                if (!reader.Read())
                    return null;

                // A NULL SIGNATURE_IMAGE becomes a null array through the as cast.
                return new SignatureModelcs
                {
                    UNIT_ID = obj2int(reader["UNIT_ID"]),
                    SIGNATURE_ID = obj2str(reader["SIGNATURE_ID"]),
                    TITLE_CODE = obj2str(reader["TITLE_CODE"]),
                    FIRST_NAME = obj2str(reader["FIRST_NAME"]),
                    LAST_NAME = obj2str(reader["LAST_NAME"]),
                    POSITION = obj2str(reader["POSITION"]),
                    SIGNATURE_NAME = obj2str(reader["SIGNATURE_NAME"]),
                    SIGNATURE_IMAGE = reader["SIGNATURE_IMAGE"] as byte[],
                    ACTIVE = obj2int(reader["ACTIVE"])
                };
            }
        }

        /// <summary>
        /// Inserts the signature, or updates it when its id is stored already.
        /// </summary>
        public static bool createSignature(SignatureModelcs model)
        {
            // On a key conflict SQLite deletes the old row and inserts this one, so every column
            // is rewritten from the model and a null field clears the stored value.
            return Execute("INSERT OR REPLACE INTO SIGNATURE (SIGNATURE_ID, UNIT_ID, TITLE_CODE, FIRST_NAME, LAST_NAME, POSITION, SIGNATURE_NAME, SIGNATURE_IMAGE, ACTIVE) VALUES (@id, @unit, @title, @first, @last, @position, @name, @image, @active)",
                "@id", model.SIGNATURE_ID, "@unit", model.UNIT_ID, "@title", model.TITLE_CODE, "@first", model.FIRST_NAME, "@last", model.LAST_NAME,
                "@position", model.POSITION, "@name", model.SIGNATURE_NAME, "@image", model.SIGNATURE_IMAGE, "@active", model.ACTIVE) > 0;
        }

        public static bool deleteSignatureByID(string signatureId)
        {
            // False when no signature has that id.
            return Execute("DELETE FROM SIGNATURE WHERE SIGNATURE_ID = @id", "@id", signatureId) > 0;
        }
        #endregion Signature
    }
}
