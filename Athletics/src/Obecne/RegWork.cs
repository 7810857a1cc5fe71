/*
 * Keeps application settings as text in a SQLite file, with one table of id/data rows per table
 * name, and converts colours, points and measurement records to and from space-separated strings.
 * InitSettings must run first. It opens the connection and creates the single command, reader slot
 * and transaction that the other database methods share, and for a new or empty file it creates
 * the tables and seeds their keys with empty values in one transaction. Each Get method binds the
 * key and a default text, reads the row, writes the default back when the stored text is empty,
 * and inserts it when the read throws. Each Set method updates the row, or inserts one when no row
 * matched. Numbers are written with '.' and parsed with the invariant culture, so stored text
 * reads the same under any current culture.
 */
using System;
using System.Windows.Forms;
using GarlaLor;
using System.IO;
using System.Net.NetworkInformation;
using System.Globalization;
using Athletics;
using System.Data.SqlClient;
using System.Data.SQLite;




namespace Obecne { 
    /// <summary>
    /// All members are static, so there is one open registry per process. Each Get/Set pair for a
    /// type must keep the same field order and number format, so that what the Set method stores
    /// parses back field for field in the Get method.
    /// </summary>
    public class RegWork
    {
        /// <summary>
        /// Set regirty filename
        /// </summary>
        public static String SetFileName = "";
        /// <summary>
        /// Captured from the culture current when the class is first initialised, so later culture
        /// changes are not seen. Every write replaces it with '.', so under a culture using ',' the
        /// text 2,5 is stored as 2.5.
        /// </summary>
        public static String sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// Holds the same value as sNO_INPUT, once as a number and once as text, so the two must be
        /// changed together.
        /// </summary>
        public static int NO_INPUT = -9999;
        public static String sNO_INPUT = "-9999";

        /// <summary>
        /// Single connection opened by InitSettings and left open while the registry is in use. It
        /// is closed only by DelRegister or DelRegisterCOL.
        /// </summary>
        private static SQLiteConnection DB = null;
        /// <summary>
        /// One command object reused by every query. Each call overwrites its CommandText and
        /// parameters, so registry calls must run one at a time, never from two threads at once.
        /// </summary>
        private static SQLiteCommand cmd = null;
        /// <summary>
        /// Reader from the most recent SELECT. It is kept in a field so the catch blocks can close
        /// it when a read fails after the reader was opened.
        /// </summary>
        private static SQLiteDataReader rd = null;
        /// <summary>
        /// Current transaction. InitSettings and BegTrans set it, and InitSettings and EndTrans
        /// commit it.
        /// </summary>
        private static SQLiteTransaction TR = null;

        /// <summary>
        /// bind id and data values to the shared command
        /// </summary>
        /// <param name="id"></param>
        /// <param name="data"></param>
        private static void SetParams(String id, String data)
        {
            // Clearing first drops bindings left by an earlier call, so only the two values below
            // are bound.
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@id", id);
            // @data is bound even when the next statement is a SELECT. The UPDATE or INSERT that
            // may follow on the same command can then reuse it without binding again.
            cmd.Parameters.AddWithValue("@data", data);
        }

        /// <summary>
        /// write the bound data under the bound id; a key with no row yet is inserted
        /// </summary>
        /// <param name="table"></param>
        private static void SetRow(String table)
        {
            // The table name is spliced into the text because parameters can stand only for
            // values. ExecuteNonQuery returns the number of rows changed. The tables have no
            // unique key on id, so if a key is present twice, every copy is updated.
            cmd.CommandText = "UPDATE '" + table + "' SET DATA=@data WHERE ID=@id";
            // Zero changed rows means the key has no row yet, as with a key that InitSettings
            // never seeded. The insert reuses the @id and @data already bound by the caller.
            if (cmd.ExecuteNonQuery() == 0)
            {
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Get String from registry or return default value
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="def"></param>
        /// <returns></returns>
        public static String GetRegister(String table, String id, String def)
        {
            // The default is normalised to '.' before it is bound, so 0,5 under a ',' culture is
            // stored and returned as 0.5. A value read back from the table is returned exactly as
            // stored, and its '.' is not mapped back to the culture separator.
            def = def.Replace(RegWork.sep, ".");

            String HOD; 
            try
            {
                // The default is bound as @data up front, so the empty-value UPDATE below can
                // write it without binding again.
                SetParams(id, def);
                // The table name must already exist in the file. A missing table makes
                // ExecuteReader throw, which leads to the catch and its insert into the same
                // missing table.
                cmd.CommandText = "SELECT DATA FROM '" + table + "' WHERE ID=@id";
                rd = cmd.ExecuteReader();
                // Read steps to the row; with no row GetValue throws and the key is inserted below.
                rd.Read();
                // A NULL column comes back as DBNull, whose ToString is empty. Trim also reduces a
                // value of only spaces to empty, so both are handled like the empty strings seeded
                // by InitSettings.
                HOD = rd.GetValue(0).ToString().Trim();
                rd.Close();

                // Seeded keys start as '', so the first read of each one stores the caller's
                // default. For example, a seeded 'Round' read with def "3" writes "3" into the row
                // and returns "3"; the next read returns the stored "3" directly.
                if (HOD == null || HOD == "")
                {
                    cmd.CommandText = "UPDATE '" + table + "' SET DATA=@data WHERE ID=@id";
                    cmd.ExecuteNonQuery();
                    HOD = def;
                }

                return HOD ;
            }
            catch (Exception ex)
            {
                // Chyba shows a modal box, so the fallback insert below runs only after the user
                // dismisses it.
                RegWork.Chyba("GetRegister : " + ex.Message);
                // The reader may still be open on the shared command.
                if (rd != null) rd.Close();
                // Binding again restores @id and @data, in case the failure left the command
                // without them.
                SetParams(id, def);
                // Inserts the default as a new row and returns it. An exception thrown by this
                // insert is not caught and reaches the caller.
                cmd.CommandText = "INSERT INTO " + table + "(id,data) VALUES(@id,@data)";
                cmd.ExecuteNonQuery();
                return def ;
            }


        }

        /// <summary>
        /// Set String to register
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="hod"></param>
        public static void SetRegister(String table, String id, String hod)
        {
            // Stored text uses '.' as the decimal mark whatever the culture, which matches what
            // GetRegister returns and what the typed Get methods parse.
            hod = hod.Replace(RegWork.sep, ".");            

            try
            {
                // SetRow reads both parameters from the command, so they must be bound before it
                // runs.
                SetParams(id, hod);
                SetRow(table);
            }
            catch (Exception ex)
            {
                // On failure the message is shown first, then a plain insert is tried. An
                // exception from that insert reaches the caller.
                RegWork.Chyba("SetRegister : " + ex.Message);
                SetParams(id, hod);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";
                cmd.ExecuteNonQuery();

            }                        
        }
        /// <summary>
        /// Get AT_Color color object from registry
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="atc"></param>
        /// <returns></returns>
        public static AT_Color GetRegisterColor(String table, String id, AT_Color atc)
        {
            // The default text is the six components of atc in a fixed order, three Def values
            // then three User values; for example 255 0 0 0 0 255 becomes "255 0 0 0 0 255".
            // SetRegisterColor writes the same order. Integers carry no decimal separator, so no
            // '.' mapping is needed.
            String defHOD =
                atc.DefRed.ToString() + " " + 
                atc.DefGreen.ToString() + " " + 
                atc.DefBlue.ToString() + " " +
                atc.UserRed.ToString() + " " + 
                atc.UserGreen.ToString() + " " + 
                atc.UserBlue.ToString() ;

            String HOD;
            try
            {
                // Binding the default now lets the empty-value UPDATE below write it without
                // binding again.
                SetParams(id, defHOD);
                cmd.CommandText = "SELECT DATA FROM '" + table + "' WHERE ID=@id";

                rd = cmd.ExecuteReader();
                // Read steps to the row; with no row GetValue throws and the key is inserted below.
                rd.Read();
                // Trim drops surrounding spaces, so Split below does not yield a leading or
                // trailing empty token.
                HOD = rd.GetValue(0).ToString().Trim();
                rd.Close();
                // An empty stored value is replaced by the default text, which is written back and
                // then parsed. atc therefore keeps the values it came in with.
                if (HOD == null || HOD == "")
                {
                    cmd.CommandText = "UPDATE '" + table + "' SET DATA=@data WHERE ID=@id";
                    cmd.ExecuteNonQuery();
                    HOD = defHOD;

                }

                // Splits on single spaces. A doubled space yields an empty token, which int.Parse
                // rejects, and that sends control to the catch.
                String[] cary = HOD.Split(' ');


                // Tokens are mapped by position. With fewer than six tokens, the remaining fields
                // of atc keep their incoming values, and tokens past the sixth are ignored. If a
                // parse fails partway, the fields set before it keep their new values.
                for(int i=0; i < cary.Length; i++)
                {
                    // Parsing with the invariant culture matches how the text was written,
                    // regardless of the current culture.
                    if (i == 0) atc.DefRed = int.Parse(cary[i],CultureInfo.InvariantCulture);
                    if (i == 1) atc.DefGreen = int.Parse(cary[i],CultureInfo.InvariantCulture);
                    if (i == 2) atc.DefBlue = int.Parse(cary[i], CultureInfo.InvariantCulture);

                    if (i == 3) atc.UserRed = int.Parse(cary[i], CultureInfo.InvariantCulture);
                    if (i == 4) atc.UserGreen = int.Parse(cary[i], CultureInfo.InvariantCulture);
                    if (i == 5) atc.UserBlue = int.Parse(cary[i], CultureInfo.InvariantCulture);
                }

               return atc;
               
            }
            catch (Exception ex)
            {
                // atc is returned with any fields parsed before the failure. The default text is
                // inserted as a row for the key.
                RegWork.Chyba("GetRegisterColor : " + ex.Message);
                // The reader may still be open on the shared command.
                if (rd != null) rd.Close();
                SetParams(id, defHOD);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";  
                cmd.ExecuteNonQuery();
                return atc ;
            }

        }
        /// <summary>
        /// Set AT_Color color object to registry
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="atc"></param>
        public static void SetRegisterColor(String table, String id, AT_Color atc)
        {
            // Uses the same six-field order as the default text in GetRegisterColor, so the stored
            // value parses back into the same fields.
            String HOD =
                atc.DefRed.ToString() + " " +
                atc.DefGreen.ToString() + " " +
                atc.DefBlue.ToString() + " " +
                atc.UserRed.ToString() + " " +
                atc.UserGreen.ToString() + " " +
                atc.UserBlue.ToString();


            try
            {
                SetParams(id, HOD);
                SetRow(table);
            }
            catch (Exception ex)
            {
                RegWork.Chyba("SetRegisterColor : " + ex.Message);
                SetParams(id, HOD);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";  
                cmd.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Get pointAT from registry
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="bdef"></param>
        /// <returns></returns>
        public static pointAT GetRegisterPoint(String table, String id, pointAT bdef)
        {
            // The order is y, x, z, each with six decimals in the current culture and then mapped
            // to '.'. For example, y=1.5, x=-2, z=0.25 gives "1.500000 -2.000000 0.250000", and
            // the coordinates are rounded to six places.
            String defHOD =
                 bdef.y.ToString("0.000000").Replace(RegWork.sep, ".") + " " +
                 bdef.x.ToString("0.000000").Replace(RegWork.sep, ".") + " " +
                 bdef.z.ToString("0.000000").Replace(RegWork.sep, ".");


            String HOD;
            try
            {
                // The key and the default text are bound before the SELECT, so the UPDATE below
                // and the insert in the catch both find @data ready.
                SetParams(id, defHOD);
                cmd.CommandText = "SELECT DATA FROM '"+table+"' WHERE ID=@id";
                rd = cmd.ExecuteReader();
                // Read steps to the row; with no row GetValue throws and the key is inserted below.
                rd.Read();
                HOD = rd.GetValue(0).ToString().Trim();
                rd.Close();
                // An empty stored value writes the default back, then parses it, so bdef keeps its
                // incoming coordinates.
                if (HOD == null || HOD == "")
                {
                    cmd.CommandText = "UPDATE '" + table + "' SET DATA=@data WHERE ID=@id";
                    cmd.ExecuteNonQuery();
                    HOD = defHOD;

                }

                 // Tokens map by position to y, x and z. With fewer than three tokens, the rest of
                 // bdef is left as passed in, and extra tokens are ignored.
                 String[] cary = HOD.Split(' ');
                
                

                for(int i=0; i < cary.Length; i++)
                {
                    // Invariant parsing reads the '.' written by SetRegisterPoint under any
                    // current culture.
                    if (i == 0) bdef.y = double.Parse(cary[i],CultureInfo.InvariantCulture);
                    if (i == 1) bdef.x = double.Parse(cary[i],CultureInfo.InvariantCulture);
                    if (i == 2) bdef.z = double.Parse(cary[i], CultureInfo.InvariantCulture);
                }
                
                return bdef;
                


            }
            catch (Exception ex)
            {
                // bdef is returned as it stands. If parsing failed partway, some of its
                // coordinates may already be overwritten.
                RegWork.Chyba("GetRegisterPoint : " + ex.Message);
                // The reader may still be open on the shared command.
                if (rd != null) rd.Close();
                SetParams(id, defHOD);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";  
                cmd.ExecuteNonQuery();
                return bdef;
            }



        }
        /// <summary>
        /// Set pointAT to registry
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="bdef"></param>
        public static void SetRegisterPoint(String table, String id, pointAT bdef)
        {
            // Must keep the y, x, z order and the six-decimal format of GetRegisterPoint, or a
            // stored point reads back with its coordinates swapped.
            String HOD =
                 bdef.y.ToString("0.000000").Replace(RegWork.sep, ".") + " " +
                 bdef.x.ToString("0.000000").Replace(RegWork.sep, ".") + " " +
                 bdef.z.ToString("0.000000").Replace(RegWork.sep, ".");


            try
            {
                SetParams(id, HOD);
                SetRow(table);
            }
            catch (Exception ex)
            {
                RegWork.Chyba("SetRegisterPoint : " + ex.Message);
                SetParams(id, HOD);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";  
                cmd.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Get meas from registry
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="mdef"></param>
        /// <returns></returns>
        public static meas GetRegisterMeas(String table, String id, meas mdef)
        {
            // Hz and Vz keep four decimals and d keeps three. For example, Hz=123.45678,
            // d=10.1234, Vz=90 gives "123.4568 10.123 90.0000", so a round trip returns the
            // rounded values.
            String def =
                 mdef.Hz.ToString("0.0000").Replace(RegWork.sep, ".") + " " +
                 mdef.d.ToString("0.000").Replace(RegWork.sep, ".") + " " +
                 mdef.Vz.ToString("0.0000").Replace(RegWork.sep, ".");

            String HOD;
            try
            {
                SetParams(id, def);
                cmd.CommandText = "SELECT DATA FROM '"+table+"' WHERE ID=@id";
                rd = cmd.ExecuteReader();
                // Read steps to the row; with no row GetValue throws and the key is inserted below.
                rd.Read();
                HOD = rd.GetValue(0).ToString().Trim();
                rd.Close();
                // An empty stored value writes this default back, then parses it, so mdef comes
                // back with its own values rounded to the format above.
                if (HOD == null || HOD == "")
                {
                    cmd.CommandText = "UPDATE '" + table + "' SET DATA=@data WHERE ID=@id";
                    cmd.ExecuteNonQuery();
                    HOD = def;

                }

                
                // Positions 0, 1 and 2 are Hz, d and Vz. Missing tokens leave those fields of mdef
                // unchanged, and extra tokens are ignored.
                String[] cary = HOD.Split(' ');

                for(int i=0; i < cary.Length; i++)
                {
                    if (i == 0) mdef.Hz = double.Parse(cary[i],CultureInfo.InvariantCulture);
                    if (i == 1) mdef.d = double.Parse(cary[i],CultureInfo.InvariantCulture);
                    if (i == 2) mdef.Vz = double.Parse(cary[i], CultureInfo.InvariantCulture);
                }
                
                return mdef;
                


            }
            catch (Exception ex)
            {
                // mdef is returned with any fields parsed before the failure, and the default text
                // is inserted as a row for the key.
                RegWork.Chyba("GetRegisterMeas : " + ex.Message);
                // The reader may still be open on the shared command.
                if (rd != null) rd.Close();
                SetParams(id, def);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";  
                cmd.ExecuteNonQuery();
                return mdef;
            }



        }
        /// <summary>
        /// Set meas to registry
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="mdef"></param>
        public static void SetRegisterMeas(String table, String id, meas mdef)
        {
            // Uses the same field order and decimals as GetRegisterMeas, so the stored text parses
            // back through it.
            String def =
                 mdef.Hz.ToString("0.0000").Replace(RegWork.sep, ".") + " " +
                 mdef.d.ToString("0.000").Replace(RegWork.sep, ".") + " " +
                 mdef.Vz.ToString("0.0000").Replace(RegWork.sep, ".");

            try
            {
                SetParams(id, def);
                SetRow(table);
            }
            catch (Exception ex)
            {
                RegWork.Chyba("SetRegisterMeas : " + ex.Message);
                SetParams(id, def);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";  
                cmd.ExecuteNonQuery();
            }



        }
 

        /// <summary>
        /// Get meas_d from registry
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="mdef"></param>
        /// <returns></returns>
        public static meas_d GetRegisterMeas_d(String table, String id, meas_d mdef)
        {
            // Date and Cas are appended as they are, with no formatting. The text is split on
            // spaces later, so a Date or Cas containing a space shifts the fields that follow.
            String def =
                 mdef.Hz.ToString("0.0000").Replace(RegWork.sep, ".") + " " +
                 mdef.d.ToString("0.000").Replace(RegWork.sep, ".") + " " +
                 mdef.Vz.ToString("0.0000").Replace(RegWork.sep, ".") + " " +
                 mdef.Date  + " " +
                 mdef.Cas;

            String HOD;
            try
            {
                SetParams(id, def);
                cmd.CommandText = "SELECT DATA FROM '"+table+"' WHERE ID=@id";
                rd = cmd.ExecuteReader();
                // Read steps to the row; with no row GetValue throws and the key is inserted below.
                rd.Read();
                HOD = rd.GetValue(0).ToString().Trim();
                rd.Close();
                // An empty stored value writes this default back, then parses it, so mdef keeps
                // its incoming values rounded to the format above.
                if (HOD == null || HOD == "")
                {
                    cmd.CommandText = "UPDATE '" + table + "' SET DATA=@data WHERE ID=@id";
                    cmd.ExecuteNonQuery();
                    HOD = def;

                }


                 // Tokens 3 and 4 become Date and Cas. If Date held a space, its second word lands
                 // in Cas and the real Cas is dropped as an extra token; for example, Date "A B"
                 // and Cas "C" read back as Date "A" and Cas "B".
                 string[] cary = HOD.Split(' ');

                for(int i=0; i < cary.Length; i++)
                {
                    if (i == 0) mdef.Hz = double.Parse(cary[i],CultureInfo.InvariantCulture);
                    if (i == 1) mdef.d = double.Parse(cary[i],CultureInfo.InvariantCulture);
                    if (i == 2) mdef.Vz = double.Parse(cary[i], CultureInfo.InvariantCulture);
                    // Date and Cas are copied as text and are not parsed or checked.
                    if (i == 3) mdef.Date = cary[i];
                    if (i == 4) mdef.Cas = cary[i];
                }
                
                return mdef;
                


            }
            catch (Exception ex)
            {
                // mdef is returned with any fields set before the failure, and the default text is
                // inserted as a row for the key.
                RegWork.Chyba("GetRegisterMeas_d : " + ex.Message);
                // The reader may still be open on the shared command.
                if (rd != null) rd.Close();
                SetParams(id, def);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";  
                cmd.ExecuteNonQuery();
                return mdef;
            }



        }
        /// <summary>
        /// Set meas_d to registry
        /// </summary>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <param name="mdef"></param>
        public static void SetRegisterMeas_d(String table, String id, meas_d mdef)
        {
            // Must match the layout of GetRegisterMeas_d, which is three numbers followed by Date
            // and Cas, all separated by single spaces.
            String def =
                 mdef.Hz.ToString("0.0000").Replace(RegWork.sep, ".") + " " +
                 mdef.d.ToString("0.000").Replace(RegWork.sep, ".") + " " +
                 mdef.Vz.ToString("0.0000").Replace(RegWork.sep, ".") + " " +
                 mdef.Date + " " +
                 mdef.Cas;

            try
            {
                SetParams(id, def);
                SetRow(table);
            }
            catch (Exception ex)
            {
                RegWork.Chyba("SetRegisterMeas_d : " + ex.Message);
                SetParams(id, def);
                cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES(@id,@data)";  
                cmd.ExecuteNonQuery();
            }



        }


        


        //#####################################################################################################
        // nove 

        /// <summary>
        /// init all regitry tables if file of registry doesnt exists
        /// </summary>
        public static void InitSettings()
        {
            // SetFileName must be set beforehand. When this succeeds, DB is open and cmd is bound
            // to it, and every Get and Set method depends on both. Each call opens a new
            // connection and replaces DB and cmd.
            try
            {
                // A missing file is created and given all tables. An existing file is only opened,
                // unless it is zero bytes long.
                if (!File.Exists(SetFileName))
                {
                    // CreateFile makes an empty database file, and the tables are added below on a
                    // new connection.
                    SQLiteConnection.CreateFile(SetFileName);
                    DB = new SQLiteConnection("Data Source=" + SetFileName);
                    DB.Open();
                    // All tables and seed rows go into one transaction, so none of the inserts
                    // commits on its own. If any step throws, the catch runs and the Commit below
                    // is skipped.
                    TR = DB.BeginTransaction();                 
                    // This command becomes the shared cmd used by every later Get, Set and Init
                    // call.
                    cmd = DB.CreateCommand();

                    // Each table has only text id and data columns with no key. SetRow's
                    // update-then-insert is what keeps one row per id in normal use.
                    cmd.CommandText = "CREATE TABLE FORALL(id TEXT, data TEXT);";
                    cmd.ExecuteNonQuery();
                    // Seeded rows have empty data, so the first Get of each key writes the
                    // caller's default back instead of reaching the error path.
                    InitAll("FORALL");


                    cmd.CommandText = "CREATE TABLE DISCUS(id TEXT, data TEXT);";
                    cmd.ExecuteNonQuery();
                    // DISCUS, HAMMER, JAVELIN and SHOTPUT all get their keys from InitThrow, so
                    // changing InitThrow changes all four tables.
                    InitThrow("DISCUS");

                    //atm HAMMER
                    cmd.CommandText = "CREATE TABLE HAMMER(id TEXT, data TEXT);";
                    cmd.ExecuteNonQuery();
                    InitThrow("HAMMER");


                    //atm JAVELIN
                    cmd.CommandText = "CREATE TABLE JAVELIN(id TEXT, data TEXT);";
                    cmd.ExecuteNonQuery();
                    InitThrow("JAVELIN");

                    //atm SHOTPUT
                    cmd.CommandText = "CREATE TABLE SHOTPUT(id TEXT, data TEXT);";
                    cmd.ExecuteNonQuery();
                    InitThrow("SHOTPUT");


                    //atm LJUMP
                    cmd.CommandText = "CREATE TABLE LJUMP(id TEXT, data TEXT);";
                    cmd.ExecuteNonQuery();
                    // LJUMP and TJUMP share the key set from InitJump.
                    InitJump("LJUMP");

                    //atm TJUMP
                    cmd.CommandText = "CREATE TABLE TJUMP(id TEXT, data TEXT);";
                    cmd.ExecuteNonQuery();
                    InitJump("TJUMP");


                    //atm POLEVAULT
                    cmd.CommandText = "CREATE TABLE POLEVAULT(id TEXT, data TEXT);";
                    cmd.ExecuteNonQuery();
                    // POLEVAULT is the only table seeded by InitPole.
                    InitPole("POLEVAULT");

                    // Commits the new tables and seed rows together.
                    TR.Commit();
                }
                else
                {
                    //if file is empty we init the database 

                    FileInfo f = new FileInfo(SetFileName);

                    // A new connection replaces DB. A connection left from an earlier call is not
                    // closed here.
                    DB = new SQLiteConnection("Data Source=" + SetFileName);

                    DB.Open();
                    // A transaction is opened even when the tables already exist, and it is
                    // committed below with nothing in it.
                    TR = DB.BeginTransaction();
                    cmd = DB.CreateCommand();

                    // Only an empty file gets tables. A non-empty file is used as is, and a table
                    // it lacks shows up later as an exception in a Get or Set call.
                    if (f.Length == 0)
                    {
                        cmd.CommandText = "CREATE TABLE FORALL(id TEXT, data TEXT);";
                        cmd.ExecuteNonQuery();
                        InitAll("FORALL");


                        cmd.CommandText = "CREATE TABLE DISCUS(id TEXT, data TEXT);";
                        cmd.ExecuteNonQuery();
                        InitThrow("DISCUS");

                        //atm HAMMER
                        cmd.CommandText = "CREATE TABLE HAMMER(id TEXT, data TEXT);";
                        cmd.ExecuteNonQuery();
                        InitThrow("HAMMER");


                        //atm JAVELIN
                        cmd.CommandText = "CREATE TABLE JAVELIN(id TEXT, data TEXT);";
                        cmd.ExecuteNonQuery();
                        InitThrow("JAVELIN");

                        //atm SHOTPUT
                        cmd.CommandText = "CREATE TABLE SHOTPUT(id TEXT, data TEXT);";
                        cmd.ExecuteNonQuery();
                        InitThrow("SHOTPUT");


                        //atm LJUMP
                        cmd.CommandText = "CREATE TABLE LJUMP(id TEXT, data TEXT);";
                        cmd.ExecuteNonQuery();
                        InitJump("LJUMP");

                        //atm TJUMP
                        cmd.CommandText = "CREATE TABLE TJUMP(id TEXT, data TEXT);";
                        cmd.ExecuteNonQuery();
                        InitJump("TJUMP");


                        //atm POLEVAULT
                        cmd.CommandText = "CREATE TABLE POLEVAULT(id TEXT, data TEXT);";
                        cmd.ExecuteNonQuery();
                        InitPole("POLEVAULT");
                    }

                    // Commit runs in both cases, so TR holds a finished transaction after this
                    // method and BegTrans must open a new one.
                    TR.Commit(); 

                }



            }
            catch (Exception ex)
            {
                // Failures here only show a message and the method returns normally. The caller
                // cannot tell from the return that setup failed, and DB or cmd may be unset or
                // only partly set.
                RegWork.Chyba("InitSettings : " + ex.Message);
            }
        }

        /// <summary>
        /// subinit of init all function
        /// </summary>
        /// <param name="table"></param>
        private static void InitThrow(String table)
        {
            // Values are literals rather than parameters, so the @id and @data bindings on cmd are
            // left untouched. Each key gets one row with empty data. A key that a Get method reads
            // but that is not seeded here produces the error message once, after which the catch
            // inserts its row.
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Date','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Ori','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Center','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CenterP','')";
            cmd.ExecuteNonQuery();

           cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('ATTEMP','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CRDate','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CROri','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR1','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR2','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR3','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR1P','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR2P','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR3P','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CRCenterP','')";
            cmd.ExecuteNonQuery();


            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Event','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Last','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventP','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastP','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventID','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastID','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventD','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastD','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1M_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1P_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1D_B','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2M_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2P_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2D_B','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3M_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3P_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3D_B','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1M_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1P_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1D_A','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2M_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2P_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2D_A','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3M_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3P_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3D_A','')";
            cmd.ExecuteNonQuery();


            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1DA_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1T_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1D_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2DA_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2T_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2D_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3DA_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3T_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3D_T','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE1PDate','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE1M','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE1P','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE1D','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SED','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE2PDate','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE2M','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE2P','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE2D','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Log','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LOG_DT_DATE','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LOG_DT','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CSV_DT_DATE','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CSV_DT','')";
            cmd.ExecuteNonQuery();


            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('D_Rad','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('C_Rad','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Round','')";
            cmd.ExecuteNonQuery();

        }

        /// <summary>
        /// subinit of init all function
        /// </summary>
        /// <param name="table"></param>
        private static void InitJump(String table)
        {
            // Uses the same empty-value seeding as InitThrow, with its own key set, for the tables
            // it is called for.
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Date','')";    //date of creating measurement
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Ori','')";        //date of last edit of current measurement
            cmd.ExecuteNonQuery();


            //ATM TJUMP a LJUMP
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('P1','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('P2','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('P1P','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('P2P','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('ATTEMP','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Event','')";         //actual projection
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Last','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventP','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastP','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventID','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastID','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventD','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastD','')";
            cmd.ExecuteNonQuery();



            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1M_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1P_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1D_B','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2M_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2P_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2D_B','')";
            cmd.ExecuteNonQuery();


            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3M_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3P_B','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3D_B','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1M_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1P_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1D_A','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2M_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2P_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2D_A','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3M_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3P_A','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3D_A','')";
            cmd.ExecuteNonQuery();


            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1DA_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1T_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO1D_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2DA_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2T_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO2D_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3DA_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3T_T','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('KO3D_T','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE1PDate','')"; //date of creating SE
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE1M','')"; //SE projection measurement
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE1P','')"; //SE projection flight
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE1D','')"; //SE projection date
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SED','')"; // SE measurement
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE2PDate','')";  //date of last edit SE
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE2M','')"; //SE last store projection measurement
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE2P','')"; //SE last store projection flight
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('SE2D','')"; //SE last store projection date
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Log','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LOG_DT_DATE','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LOG_DT','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CSV_DT_DATE','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CSV_DT','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('D_Rad','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('C_Rad','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Round','')";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// subinit of init all function
        /// </summary>
        /// <param name="table"></param>
        private static void InitPole(String table)
        {
            // Key set for POLEVAULT. SQLite compares text case-sensitively by default, so a Get
            // must use the exact spelling seeded here, or it takes the error-and-insert path.
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CRDate','')";    //date of creating measurement
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CROri','')";        //date of last edit of current measurement
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR1','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR2','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR3','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('P1','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('P2','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR1P','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR2P','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CR3P','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('P1P','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('P2P','')";
            cmd.ExecuteNonQuery();


            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('PVPlane','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('PVOff','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('BLOff','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Event','')";         //actual projection
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Last','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventP','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastP','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventID','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastID','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EventD','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LastD','')";
            cmd.ExecuteNonQuery();


            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Log','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LOG_DT_DATE','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('LOG_DT','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CSV_DT_DATE','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CSV_DT','')";
            cmd.ExecuteNonQuery();

            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('PVPrism','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Round','')";
            cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// subinit of init all function
        /// </summary>
        /// <param name="table"></param>
        private static void InitAll(String table)
        {
            // Seeds FORALL. 'Attemp' here and 'ATTEMP' in the event tables differ in case, so they
            // are separate keys.
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('COL1','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('COL2','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('COL3','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('COL4','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('COL5','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Attemp','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('CRLF','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Data','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('EData','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('First','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('ID','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('Last','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('OLog','')";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "INSERT INTO '" + table + "'(id,data) VALUES('WLog','')";
            cmd.ExecuteNonQuery();


        }

        /// <summary>
        /// begin sqlite transaction
        /// </summary>
        public static void BegTrans()
        {
            try
            {
                // Lets a caller group many Set calls into one commit, and must be paired with
                // EndTrans. Any error, such as DB being null, is swallowed without a message, and
                // TR then keeps its previous value.
                TR = DB.BeginTransaction();
            }
            catch { }
        }
        /// <summary>
        /// end sqlite transaction
        /// </summary>
        public static void EndTrans()
        {
            try
            {
                // Commits whatever transaction TR holds. Any exception from Commit is swallowed
                // without a message, so a failed commit is not reported to the caller.
                TR.Commit();
            }
            catch { }
        }

        //delete current registry
        public static void DelRegister()
        {
            try
            {
                // Closing first releases the file so it can be deleted. If Close throws,
                // File.Delete is skipped, the file is kept, and only the error message is shown.
                DB.Close();
                // After deletion, DB and cmd still refer to the closed connection, so InitSettings
                // must run again before any Get or Set. It will then create a fresh file with
                // empty seeded tables.
                File.Delete(SetFileName);
                // The confirmation appears only when both the close and the delete succeed.
                MessageBox.Show ( "Delete registry OK");        
            }
            catch (Exception ex)
            {
                RegWork.Chyba("DelRegister : " + ex.Message);

            }
        }

        //close current registry without deleting the file
        public static void DelRegisterCOL()
        {
            try
            {
                // Only closes the connection, and the file stays. A later InitSettings reopens it
                // with its stored values instead of recreating the tables.
                DB.Close();
                MessageBox.Show("Delete registry OK");
            }
            catch (Exception ex)
            {
                RegWork.Chyba("DelRegister : " + ex.Message);

            }
        }


        /// <summary>
        /// this function shows error message
        /// </summary>
        /// <param name="Hlaska"></param>
        public static void Chyba(String Hlaska)
        {
            // Modal, so it blocks the calling thread until OK is pressed. Every catch in the Get
            // and Set methods calls it before its fallback write, and IsNumber calls it on a
            // failed parse.
            System.Windows.Forms.MessageBox.Show(
                Hlaska,
                "ATHLETICS",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Exclamation,
                System.Windows.Forms.MessageBoxDefaultButton.Button1);

        }

        /// <summary>
        /// flags if the string is number or no -- return true false
        /// </summary>
        /// <param name="s"></param> 
        /// <returns></returns> 
        public static bool IsNumber(String s)
        {                       
            try
            {                
                // The invariant culture matches the '.' format stored in the registry, so "2.5"
                // returns true. Text such as "abc", or null, throws; the exception is caught, and
                // a message is shown before false is returned.
                double.Parse(s, CultureInfo.InvariantCulture);
                return true;
            }
            catch
            {
                // The message box is shown whenever the result is false, so callers cannot use
                // this method as a silent check.
                RegWork.Chyba("Insert value is not number !!!");
                return false;
            }
        }

    }
}
