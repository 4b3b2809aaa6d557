using RaldeVex.Languages;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace RaldeVex
{
    class Actualization
    {
        #region CheckForUpdate
        public void CheckForUpdate(DataBaseManager db)
        {
            Debug.Write("\nActualization at " + DateTime.Now.TimeOfDay.ToString(), "Performance");
            System.Net.ServicePointManager.DefaultConnectionLimit = 5;
            try
            {
                DateTime dateOfFile;
                System.Net.WebClient http = new System.Net.WebClient();
                http.Proxy = null;
                String[] fileInfo = http.DownloadString(Properties.all.Default.updateAddress + "updateInfo.txt").Split('/');

                dateOfFile = DateTime.Parse(fileInfo[0]);
                int versionDt = Int32.Parse(fileInfo[1]);
                http.Dispose();

                DataBaseManager.DataBaseResult insertResult = db.DataBaseQuery("SELECT data FROM info", 1);
                DateTime dataInfoMyDb = DateTime.Parse(insertResult.TableData[0, 0]);

                String msg = Resource.L205 + ": " + DateTime.Parse(insertResult.TableData[0, 0]).ToShortDateString() + Environment.NewLine;
                msg += Resource.L208 + ": " + dateOfFile.ToShortDateString() + Environment.NewLine + Environment.NewLine;
                msg += Resource.L191;

                if (dateOfFile > dataInfoMyDb)
                {
                    if (System.Windows.Forms.MessageBox.Show(msg, Resource.L192, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        UpdateWindow updat = new UpdateWindow(dataInfoMyDb,db);
                        updat.startButton_Click(null, null);
                        updat.Show();
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region CheckUserFiles
        public SQLiteDatabase dbUser = new SQLiteDatabase("user");
        public void CheckUserFiles(DataBaseManager db1)
        {
            Debug.WriteLine("Checks user files");
            String fileINI = "UserDatabase.db";
            String directory = Directory.GetCurrentDirectory() + @"\Databases";
#if (changes2)
            String nameDir = "GreenLine";
#else
		    String nameDir = changes.program_name;
#endif
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\" + nameDir.Trim();
            string fileLocation = Path.Combine(directory, fileINI);
            string fileAppData = Path.Combine(path, fileINI);

            if (File.Exists(fileAppData))
            {

                db1.DBConnect();
                DataBaseManager.DataBaseResult resultVer = db1.DataBaseQuery("SELECT version FROM version where id = 1", 1);

                int verUserFile = int.Parse(resultVer.TableData[0, 0].ToString());
                int verProgram = 7;

                if (verProgram < verUserFile)
                { ////Archwizowanie pliku bazy
                    File.Copy(fileAppData, fileAppData + @"Archived", true);
                    File.Delete(fileAppData);

                }
                else if (verProgram == verUserFile)
                {
#region Sprawdzanie czy nie występuje bład z reducerem
                    String numberOfResult = dbUser.ExecuteScalar("SELECT count(*) FROM TonerPrices WHERE Code='reducer'");
                    if (Int32.Parse(numberOfResult) > 1)
                    {
                       
                        
                        dbUser.ExecuteNonQuery("DELETE FROM TonerPrices WHERE Code='reducer'");
                        dbUser.ExecuteNonQuery("DELETE FROM TonerPricesLV WHERE Code='reducer'");
                        dbUser.ExecuteNonQuery("DELETE FROM GreenLineCodes WHERE Code1='reducer'");

                        db1.DataBaseQuery("INSERT INTO TonerPrices (Code,Unit,Cost,Price,GM,Amount) values('reducer','Litr',0,0,0,0)", 1);
                        db1.DataBaseQuery("INSERT INTO TonerPricesLV (Code,Unit,Cost,Price,GM,Amount) values('reducer','Litr',0,0,0,0)", 1);
                        db1.DataBaseQuery("INSERT INTO GreenLineCodes (System,Code1,GreenLineCode,AcrylicLogicarCode,LowVocCode) values('CP99', 'reducer','reducer','reducer','reducer')", 1);

                        DataBaseManager.DataBaseResult result = db1.DataBaseQuery("SELECT AmxCode FROM GreenLineCodes", 1);
                        if (result.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET AmxCode='reducer' WHERE Code1='reducer'", 1);
                        }
                        DataBaseManager.DataBaseResult resultK = db1.DataBaseQuery("SELECT KryptonCode FROM GreenLineCodes", 1);
                        if (resultK.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET KryptonCode='reducer' WHERE Code1='reducer'", 1);
                        }

                        DataBaseManager.DataBaseResult resultB = db1.DataBaseQuery("SELECT ValredorCode FROM GreenLineCodes", 1);
                        if (resultB.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET ValredorCode='reducer' WHERE Code1='reducer'", 1);
                        }


                        DataBaseManager.DataBaseResult resultS = db1.DataBaseQuery("SELECT CysaraCode FROM GreenLineCodes", 1);
                        if (resultS.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET CysaraCode='reducer' WHERE Code1='reducer'", 1);
                        }
                    }
#endregion
                }
                else if (verProgram > verUserFile)
                { ////Aktualizacja bazy
                    if (verUserFile == 1 && verProgram > 1)//aktualizacja 1->2
                    {
                        db1.DataBaseQuery("UPDATE GreenLineCodes SET AcrylicLogicarCode='80-87', LowVocCode='8LV-87' WHERE Code1='005 GL'", 1);
                        db1.DataBaseQuery("UPDATE GreenLineCodes SET AcrylicLogicarCode='80-98', LowVocCode='8LV-98' WHERE Code1='006 GL'", 1);


                        db1.DataBaseQuery("UPDATE version SET version = 2", 1);
                        verUserFile = 2;
                    }
                    if (verUserFile == 2 && verProgram > 2)//aktualizacja 2->3
                    {

                        #region Tworzenie bazy zamówień
                        db1.DataBaseQuery("Create table Orders (\r\n                                                    id integer PRIMARY KEY AUTOINCREMENT UNIQUE NOT NULL\r\n                                                    ,user varchar(150)\r\n                                                    ,date datetime\r\n                                                    ,amount varchar(30)\r\n                                                    ,recept varchar(150)\r\n                                                    ,system varchar(150)\r\n                                                    ,info varchar(400)\r\n                                                    )", 1);

                        #endregion

                        #region Tworzenie bazy w Uslugi
                        db1.DataBaseQuery("Create table Users (\r\n                                                    id integer PRIMARY KEY AUTOINCREMENT UNIQUE NOT NULL\r\n                                                    ,name varchar(150)\r\n                                                    ,password varchar(150)\r\n                                                    ,status tinyint NOT NULL DEFAULT 0\r\n                                                     )", 1);
                        db1.DataBaseQuery("INSERT INTO Users (id,name,password,status) values(1,'admin','',1)", 1);
                        #endregion

                        db1.DataBaseQuery("UPDATE version SET version = 3", 1);
                        verUserFile = 3;
                    }

                    if (verUserFile == 3 && verProgram > 3)//aktualizacja 3->4
                    {


                        db1.DataBaseQuery("INSERT INTO TonerPrices (Code,Unit,Cost,Price,GM,Amount) values('101 GL1','Litr',0,0,0,0)", 1);
                        db1.DataBaseQuery("INSERT INTO TonerPricesLV (Code,Unit,Cost,Price,GM,Amount) values('101 GL1','Litr',0,0,0,0)", 1);
                        db1.DataBaseQuery("INSERT INTO TonerPrices (Code,Unit,Cost,Price,GM,Amount) values('835 GL','Litr',0,0,0,0)", 1);
                        db1.DataBaseQuery("INSERT INTO TonerPricesLV (Code,Unit,Cost,Price,GM,Amount) values('835 GL','Litr',0,0,0,0)", 1);

                        db1.DataBaseQuery("INSERT INTO GreenLineCodes (System,Code1,GreenLineCode,AcrylicLogicarCode,LowVocCode) values('CP99', '835 GL','835 GL','80-33','8LV-33')", 1);
                        db1.DataBaseQuery("INSERT INTO GreenLineCodes (System,Code1,GreenLineCode,AcrylicLogicarCode,LowVocCode) values('CP99', '101 GL1','101 GL','80-00','8LV-00')", 1);

                        DataBaseManager.DataBaseResult result = db1.DataBaseQuery("SELECT AmxCode FROM GreenLineCodes", 1);
                        if (result.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET AmxCode='1835' WHERE Code1='835 GL'", 1);
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET AmxCode='1101' WHERE Code1='101 GL1'", 1);
                        }
                        DataBaseManager.DataBaseResult resultK = db1.DataBaseQuery("SELECT KryptonCode FROM GreenLineCodes", 1);
                        if (resultK.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET KryptonCode='835 GL' WHERE Code1='835 GL'", 1);
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET KryptonCode='101 GL' WHERE Code1='101 GL1'", 1);
                        }

                        DataBaseManager.DataBaseResult resultB = db1.DataBaseQuery("SELECT ValredorCode FROM GreenLineCodes", 1);
                        if (resultB.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET ValredorCode='E68 HQ' WHERE Code1='835 GL'", 1);
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET ValredorCode='W10 HQ' WHERE Code1='101 GL1'", 1);
                        }


                        DataBaseManager.DataBaseResult resultS = db1.DataBaseQuery("SELECT CysaraCode FROM GreenLineCodes", 1);
                        if (resultS.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET CysaraCode='23' WHERE Code1='835 GL'", 1);
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET CysaraCode='90' WHERE Code1='101 GL1'", 1);
                        }


                        db1.DataBaseQuery("UPDATE version SET version = 4", 1);
                        verUserFile = 4;
                    }

                    if (verUserFile == 4 && verProgram > 4)//aktualizacja 4->5
                    {


                        DataBaseManager.DataBaseResult resultB = db1.DataBaseQuery("SELECT ValredorCode FROM GreenLineCodes", 1);
                        if (resultB.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET ValredorCode='B05 HQ' WHERE Code1='503 GL'", 1);
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET ValredorCode='W02 HQ' WHERE Code1='101 GL1'", 1);
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET ValredorCode='A88 HQ' WHERE Code1='005 GL'", 1);
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET ValredorCode='A77 HQ' WHERE Code1='006 GL'", 1);
                        }

                        db1.DataBaseQuery("UPDATE version SET version = 5", 1);
                        verUserFile = 5;
                    }
                    if (verUserFile == 5 && verProgram > 5)//aktualizacja 5->6
                    {

                        db1.DataBaseQuery("INSERT INTO TonerPrices (Code,Unit,Cost,Price,GM,Amount) values('reducer','Litr',0,0,0,0)", 1);
                        db1.DataBaseQuery("INSERT INTO TonerPricesLV (Code,Unit,Cost,Price,GM,Amount) values('reducer','Litr',0,0,0,0)", 1);
                        db1.DataBaseQuery("INSERT INTO GreenLineCodes (System,Code1,GreenLineCode,AcrylicLogicarCode,LowVocCode) values('CP99', 'reducer','reducer','reducer','reducer')", 1);

                        DataBaseManager.DataBaseResult result = db1.DataBaseQuery("SELECT AmxCode FROM GreenLineCodes", 1);
                        if (result.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET AmxCode='reducer' WHERE Code1='reducer'", 1);
                        }
                        DataBaseManager.DataBaseResult resultK = db1.DataBaseQuery("SELECT KryptonCode FROM GreenLineCodes", 1);
                        if (resultK.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET KryptonCode='reducer' WHERE Code1='reducer'", 1);
                        }

                        DataBaseManager.DataBaseResult resultB = db1.DataBaseQuery("SELECT ValredorCode FROM GreenLineCodes", 1);
                        if (resultB.TableLength > 0)
                        {
                            db1.DataBaseQuery("UPDATE GreenLineCodes SET ValredorCode='reducer' WHERE Code1='reducer'", 1);
                        }


                       
                            DataBaseManager.DataBaseResult resultS = db1.DataBaseQuery("SELECT CysaraCode FROM GreenLineCodes", 1);
                            if (resultS.TableLength > 0)
                            {
                                db1.DataBaseQuery("UPDATE GreenLineCodes SET CysaraCode='reducer' WHERE Code1='reducer'", 1);
                            }
                        
                        db1.DataBaseQuery("UPDATE version SET version = 6", 1);
                        verUserFile = 6;
                    }
                    if (verUserFile == 6 && verProgram > 6) // aktualizacja 6->7
                    {
                        db1.DataBaseQuery("CREATE TABLE SuffixTable([Letter] varchar(10),[RangeFrom] float,[RangeTo] float)", 1);
                        db1.DataBaseQuery("INSERT INTO SuffixTable VALUES('A',0,0);INSERT INTO SuffixTable VALUES('B',0,0);INSERT INTO SuffixTable VALUES('C',0,0);INSERT INTO SuffixTable VALUES('D',0,0);INSERT INTO SuffixTable VALUES('E',0,0);", 1);
                        db1.DataBaseQuery("UPDATE version SET version = 7", 1);
                        verUserFile = 7;
                    }
                }
            }

            if (!Directory.Exists(path) || !File.Exists(fileAppData))
            {
                Directory.CreateDirectory(path);
                File.Copy(fileLocation, fileAppData);//UserDatabase.db
            }
        }
        #endregion
    }
}
