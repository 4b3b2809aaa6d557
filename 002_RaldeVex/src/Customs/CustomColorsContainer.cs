/*
 * Keeps a list of custom colours in step with the CustomColor, CustomRecipe and CustomRecipeline
 * tables, and runs every query through db1. LoadDatabase clears the list and refills it from a
 * SELECT built from the search fields and the system settings, then loads each colour's toners.
 * ExportDatabaseToXml writes the loaded colours and their recipes to XML. ImportDatabaseFromXml
 * empties all three tables and streams the XML back, inserting a colour row, then its recipe row,
 * then its recipe lines, each time taking the newest ID as the key for the rows below it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace RaldeVex.Customs
{
	/// <summary>
	/// A List whose own Add and RemoveColor also write to the database; the inherited List members
	/// such as Remove or Clear change only the list.
	/// </summary>
	public class CustomColorsContainer : List<CustomColor>
	{
        #region VARIABLES

		/// <summary>
		/// The manager that every query in this class goes through; it is also handed to Toner.DB1.
		/// </summary>
		DataBaseManager db1;
		DataBaseManager db;
		/// <summary>
		/// Static, so one value is shared by every container instance.
		/// </summary>
		private static int _containerSize;

        /// <summary>
        /// Gets/sets total number of colors (searched or not)
        /// </summary>
        public static int ContainerSize
        {
            get { return CustomColorsContainer._containerSize; }
            set { CustomColorsContainer._containerSize = value; }
        }
		
        /// <summary>
        /// -1 marks the value as not yet known; BiggestColorID then queries the table instead.
        /// </summary>
        private int _biggestID = -1;

        #endregion

        #region Constructor

        /// <summary>
        /// The constructor also sets the static Toner.DB and Toner.DB1, so toners loaded later use
        /// these managers; building another container replaces them for all toners.
        /// </summary>
        public CustomColorsContainer(DataBaseManager databaseManager, DataBaseManager databaseManager1)
		{
			db1 = databaseManager1;
			db = databaseManager;
			Toner.DB1 = databaseManager1;
			Toner.DB = databaseManager;
		}

        #endregion

        #region Overrides modifying collection

        /// <summary>
        /// Hides List.Add, so it runs only when called through a CustomColorsContainer reference;
        /// calls through List&lt;CustomColor&gt; or IList skip the insert. The row is inserted
        /// first, so the item carries its database ID before it joins the list, and an insert that
        /// throws leaves the list unchanged.
        /// </summary>
        new public void Add(CustomColor item)
        {
            int colorID = item.InsertIntoDatabase();
            item.ColorID = colorID;
            base.Add(item);
        }

        #endregion
       
        /// <summary>
        /// Get custom color by ID.
        /// </summary>
        /// <param name="colorID">ID of color.</param>
        /// <returns>Custom color from collection.</returns>
        public CustomColor GetColorByID(int colorID)
        {
            // Linear search that returns the first match, or null when no colour has that ID.
            foreach(CustomColor c in this)
                if(c.ColorID == colorID)
                    return c;

            return null;
        }

        /// <summary>
        /// The biggest color id. If it value equals -1 we must calculate it.
        /// </summary>
        public int BiggestColorID
        {
            get
            {
                // While the cached value is -1, each read queries the database again.
                if(_biggestID == -1)
                    return GetBiggestColorID();
                else
                    return _biggestID;
            }
        }

        /// <summary>
        /// Biggest color ID in table CustomColor.
        /// </summary>
        /// <returns></returns>
        public int GetBiggestColorID()
        {
            DataBaseManager.DataBaseResult result;
            // Sorting descending with LIMIT 1 leaves the largest ID as the only row; IDs 3, 7 and
            // 12 give "12" and so 12. An empty table or an unparsable value gives 0.
            result = db1.DataBaseQuery("SELECT ColorID FROM CustomColor ORDER BY ColorID DESC LIMIT 1", 1);
            if(result.TableLength == 0)
                return 0;
            int colorID;
            try
            {
                colorID = Int32.Parse(result.TableData[0, 0]);
            }
            catch
            {
                return 0;
            }
            return colorID;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside one '...' SQL literal, e.g. it's becomes
        /// it''s; null is passed through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// A value that parses as a number is written bare in invariant form, e.g. "1e3" becomes
        /// 1000. Anything else becomes a quoted, escaped literal; "1,5" fails because Float style
        /// does not allow a comma, which is why callers swap commas for dots first.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "'" + EscapeSql(value) + "'";
        }

		/// <summary>
		/// Clears the list, refills it from the database and returns the filtered SELECT text, or
		/// "" when all three filters are empty. A null filter counts as set and is written as an
		/// empty literal, e.g. Brandcode=''.
		/// </summary>
		public string LoadDatabase(string s_manuf, string s_code, string s_color)
		{
		    this.Clear();
		    string strSQL = "";
		    DataBaseManager.DataBaseResult result;
	
			result = new DataBaseManager.DataBaseResult();

            result = db1.DataBaseQuery("SELECT * FROM CustomColor", 9);

            // Unfiltered path: basecoat or zywica limits the result to Sys='GL10', and lv or
            // zywicaLV to Sys=''. Because the LV check comes second, it wins when both kinds of
            // setting are on.
            if(s_manuf == "" && s_code == "" && s_color == "")
            {
				// With no system setting on, every colour is loaded.
				string myOptions = "SELECT * FROM CustomColor";

				if((RaldeVex.Properties.all.Default.basecoat) || (RaldeVex.Properties.all.Default.zywica)){
					myOptions = "SELECT * FROM CustomColor where Sys='GL10'";
				}

				if((RaldeVex.Properties.all.Default.lv) || (RaldeVex.Properties.all.Default.zywicaLV)){		
					myOptions = "SELECT * FROM CustomColor where Sys=''";
				}

				if (!"".Equals("")){
					myOptions = myOptions +" OR Sys='" + "'";
				}

				result = db1.DataBaseQuery(myOptions, 9);
                
            }

            // Each filter that is set becomes an equality test; with only code "A1" and colour
            // "Red" the clause is Colorcode='A1' AND Name='Red'.
            if(s_manuf != "" || s_code != "" || s_color != "")
            {
				string myOptions = "";

                myOptions = "SELECT * FROM CustomColor where ";
				
				if(s_manuf != "")
				{
					myOptions = myOptions + "Brandcode='" + EscapeSql(s_manuf) + "'";
				}

                if(s_manuf != "" && (s_code != "" || s_color != ""))
				{
					myOptions = myOptions + " AND ";
				}

                if(s_code != "")
                {
					myOptions = myOptions + "Colorcode='" + EscapeSql(s_code) + "'";
                }
                
                if((s_manuf != "" || s_code != "") && s_color != "")
                {
					myOptions = myOptions + " AND ";
                }
                
                if(s_color != "")
                {
					myOptions = myOptions + "Name='" + EscapeSql(s_color) + "'";
                }

                // The system filter, when a setting asks for one, is joined with AND. As on the
                // unfiltered path, the LV filter replaces the basecoat one when both are on.
                if(RaldeVex.Properties.all.Default.basecoat || RaldeVex.Properties.all.Default.zywica || RaldeVex.Properties.all.Default.lv || RaldeVex.Properties.all.Default.zywicaLV)
                {
					myOptions = myOptions + " AND ";
				}

				if(((RaldeVex.Properties.all.Default.basecoat) || (RaldeVex.Properties.all.Default.zywica)) && !RaldeVex.Properties.all.Default.lv && !RaldeVex.Properties.all.Default.zywicaLV){
					myOptions = myOptions + "Sys='GL10'";
				}

				if((RaldeVex.Properties.all.Default.lv) || (RaldeVex.Properties.all.Default.zywicaLV)){		
					myOptions = myOptions + "Sys=''";
				}

				if (!"".Equals("")){
					myOptions = myOptions +" OR Sys='" + "'";
				}
								
                result = db1.DataBaseQuery(myOptions, 9);
				// Only this path sets the returned SQL text.
				strSQL = myOptions;
            }

            // Column 5 holds the year range, split on '/': "2005/2010" gives both parts, "2005" is
            // padded to "2005" and "", and parts after the second are ignored.
            for(int i = 0; i < result.TableLength; ++i)
			{
                string[] s;
				s = result.TableData[i, 5].Split('/');
				if(s.Length == 0){
					s = new string[2];
					s[0] = "";
					s[1] = "";
				}
				if(s.Length == 1){
					string tmp_s;
					tmp_s = s[0];
					s = new string[2];
					s[0] = tmp_s;
					s[1] = "";
				}

				// Column 0 is parsed as the ID. A non-numeric value throws out of this method
				// after Clear has run, which leaves the list holding only the rows read so far.
				CustomColor newColor = new CustomColor(Int32.Parse(result.TableData[i, 0]), 
					result.TableData[i, 1], result.TableData[i, 2], result.TableData[i, 3], 
					result.TableData[i, 4], s[0], s[1], result.TableData[i, 6], result.TableData[i,8]);
				
				// Column 7 is read both as a wax flag and as a system: "1" sets the wax flag,
				// "GL10" or "" set Sys, and any other value leaves both as the constructor set
				// them.
				if(result.TableData[i, 7] == "1")
					newColor.IsWaxCalculated = true;

				if(result.TableData[i, 7] == "GL10")
					newColor.Sys = "GL10";
				if(result.TableData[i, 7] == "")
					newColor.Sys = "";
				if(result.TableData[i, 7] == "")
					newColor.Sys = "";
				
				// base.Add is used so that loaded rows are not inserted into the database a second
				// time by the Add override.
				base.Add(newColor);

                // Only the first element of the returned array is passed to LoadToners; a null
                // result leaves the colour without toners.
                int[] temp_colors = newColor.GetColorRecipes();
                
                if(temp_colors != null)
                    newColor.LoadToners(temp_colors[0]);
			}
		    return strSQL;
		}
   
        /// <summary>
        /// Writes only the colours currently in the list, not the whole table. The element names
        /// and their order match what ReadCustomColorTree expects, so the file can be imported
        /// again.
        /// </summary>
        public void ExportDatabaseToXml(string xmlFile)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", null, null);
            xmlDoc.AppendChild(xmlDeclaration);
            XmlElement rootNode = xmlDoc.CreateElement("CustomColors");
            xmlDoc.AppendChild(rootNode);
            XmlElement colorNode, brandNode, codeNode, nameNode, otherNode, yearNode, remarkNode, waxNode, wysNode, recipeNode;
            XmlElement qualityNode, leadNode, lineNode, lineRecipeNode, additiveCodeNode, weightNode;
            DataBaseManager.DataBaseResult collected;

            foreach (CustomColor item in this)
            {
                colorNode = xmlDoc.CreateElement("CustomColor");

                brandNode = xmlDoc.CreateElement("Brandcode");
                brandNode.InnerText = item.MFG;
                codeNode = xmlDoc.CreateElement("Colorcode");
                codeNode.InnerText = item.ColorCode;
                nameNode = xmlDoc.CreateElement("Name");
                nameNode.InnerText = item.ColorName;
                otherNode = xmlDoc.CreateElement("OtherInfo");
                otherNode.InnerText = item.OtherInfo;
                yearNode = xmlDoc.CreateElement("Year");
                // Joined with '/' to mirror the split in LoadDatabase; years "2005" and "" give
                // "2005/".
                yearNode.InnerText = item.Year1 + "/" + item.Year2;
                remarkNode = xmlDoc.CreateElement("Remark");
                remarkNode.InnerText = item.Remark;
                waxNode = xmlDoc.CreateElement("WAX");
                // bool.ToString gives "True" or "False"; import maps exactly "False" to 0 and any
                // other text to 1.
                waxNode.InnerText = item.IsWaxCalculated.ToString();
                wysNode = xmlDoc.CreateElement("System");
                wysNode.InnerText = item.Sys.ToString();

                colorNode.AppendChild(brandNode);
                colorNode.AppendChild(codeNode);
                colorNode.AppendChild(nameNode);
                colorNode.AppendChild(otherNode);
                colorNode.AppendChild(yearNode);
                colorNode.AppendChild(remarkNode);
                colorNode.AppendChild(waxNode);
                colorNode.AppendChild(wysNode);
                
                recipeNode = xmlDoc.CreateElement("Recipe");
                // Quality and Lead come from the first CustomRecipe row for this colour. With no
                // row the Recipe element stays empty, and ReadRecipeTree skips it on import.
                collected = db1.DataBaseQuery("SELECT Quality,Lead FROM CustomRecipe WHERE ColorID="+item.ColorID, 2);
                if(collected.TableLength > 0)
                {
                    qualityNode = xmlDoc.CreateElement("Quality");
                    qualityNode.InnerText = collected.TableData[0, 0];
                    recipeNode.AppendChild(qualityNode);
                    leadNode = xmlDoc.CreateElement("Lead");
                    leadNode.InnerText = collected.TableData[0, 1];
                    recipeNode.AppendChild(leadNode);

                    // Recipe lines come from the in-memory TonerList filled by LoadToners, not
                    // from CustomRecipeline.
                    foreach (Toner toner in item.TonerList)
                    {
                        lineRecipeNode = xmlDoc.CreateElement("Recipeline");
                        lineNode = xmlDoc.CreateElement("Line");
                        lineNode.InnerText = toner.Line.ToString();
                        lineRecipeNode.AppendChild(lineNode);
                        additiveCodeNode = xmlDoc.CreateElement("Code");
                        additiveCodeNode.InnerText = toner.AcrylicCode;
                        lineRecipeNode.AppendChild(additiveCodeNode);
                        weightNode = xmlDoc.CreateElement("Weight");
                        // ClearAmount.ToString uses the current culture and may write "1,5"; the
                        // import replaces the comma before parsing.
                        weightNode.InnerText = toner.ClearAmount.ToString();
                        lineRecipeNode.AppendChild(weightNode);

                        recipeNode.AppendChild(lineRecipeNode);
                    }
                }
                colorNode.AppendChild(recipeNode);
                
                rootNode.AppendChild(colorNode);
            }

            xmlDoc.Save(xmlFile);
        }

        private string ReadElementValue(XmlReader reader, string name)
        {
            // ReadElementContentAsString moves the reader past the element. The callers therefore
            // test several names in a row within one loop pass, and each test sees whatever node
            // the previous read left behind. Null when the reader is not on that element; an empty
            // element gives "".
            if (reader.NodeType == XmlNodeType.Element &&
                   reader.Name == name)
                return reader.ReadElementContentAsString();
            else
                return null;
        }

        private void ReadRecipelineTree(XmlReader reader, string recipeId)
        {
            string sql = "INSERT INTO CustomRecipeline (RecipeID, Line,Code,Weight) VALUES (" + recipeId + ",";

            while (reader.Read())
            {
                string valueElement = "";

                valueElement=ReadElementValue(reader, "Line");
                if (valueElement != null)
                    sql += SqlNumber(valueElement) + ",";

                valueElement = ReadElementValue(reader, "Code");
                if (valueElement != null)
                    sql += "'" + EscapeSql(valueElement) + "',";

                valueElement = ReadElementValue(reader, "Weight");
                if (valueElement != null)
                    sql += SqlNumber(valueElement.Replace(',', '.'));

                // The insert runs at </Recipeline>, and the method returns there so the caller's
                // loop resumes after this line.
                if (reader.NodeType == XmlNodeType.EndElement &&
                      reader.Name == "Recipeline")
                {
                    sql += ")";
                    Console.WriteLine(sql);
                    db1.DataBaseQuery(sql, 0);

                    return;
                }

            }
        }

        /// <summary>
        /// Reads one Recipe element, inserts its CustomRecipe row, and hands each Recipeline to
        /// ReadRecipelineTree along with the new RecipeID.
        /// </summary>
        private void ReadRecipeTree(XmlReader reader, string colorId)
        {
            string sql = "INSERT INTO CustomRecipe (ColorID,Quality, Lead) VALUES (" + colorId + ",";
            string recipeId = null;

            // An empty Recipe element has no end tag and no recipe.
            if (reader.IsEmptyElement)
                return;

            while (reader.Read())
            {
                string valueElement = "";

                valueElement = ReadElementValue(reader, "Quality");
                if (valueElement != null)
                    sql += SqlNumber(valueElement) + ",";

                valueElement = ReadElementValue(reader, "Lead");
                if (valueElement != null)
                    sql += SqlNumber(valueElement);

                // The CustomRecipe row is inserted once, with the values collected so far, at the
                // first Recipeline start tag or, for a recipe without lines, at its end tag.
                if (recipeId == null &&
                    (reader.NodeType == XmlNodeType.Element && reader.Name == "Recipeline" ||
                     reader.NodeType == XmlNodeType.EndElement && reader.Name == "Recipe"))
                {
                    sql += ")";
                    Console.WriteLine(sql);
                    db1.DataBaseQuery(sql, 0);

                    // The newest RecipeID is taken as the row just inserted, which holds only
                    // while IDs increase. That string then keys every Recipeline of this recipe.
                    DataBaseManager.DataBaseResult collected = db1.DataBaseQuery("SELECT RecipeID FROM CustomRecipe ORDER BY RecipeID DESC LIMIT 1", 1);
                    recipeId = collected.TableData[0, 0];
                }
                // On return the reader is on </Recipeline>, so the next Read moves on to the
                // following line or to </Recipe>.
                if (reader.NodeType == XmlNodeType.Element &&
                   reader.Name == "Recipeline")
                    ReadRecipelineTree(reader, recipeId);
                if (reader.NodeType == XmlNodeType.EndElement &&
                     reader.Name == "Recipe")
                    return;
            }
        }

        /// <summary>
        /// The colour row is inserted only when the &lt;Recipe&gt; start tag is reached, so a
        /// CustomColor without a Recipe element is never inserted. Export always writes one, so
        /// re-imported colours are all stored.
        /// </summary>
        private void ReadCustomColorTree(XmlReader reader)
        {
            // A value is appended for each element that is there; an empty one gives ''.
            string sql = "INSERT INTO CustomColor (Brandcode, Colorcode, Name, OtherInfo, Year, Remark, Wax,Sys) VALUES (";

            while (reader.Read())
            {
                string valueElement = "";

                valueElement = ReadElementValue(reader, "Brandcode");
                if (valueElement != null)
                    sql += "'" + EscapeSql(valueElement) + "',";

                valueElement = ReadElementValue(reader, "Colorcode");
                if (valueElement != null)
                    sql += "'" + EscapeSql(valueElement) + "',";

                valueElement = ReadElementValue(reader, "Name");
                if (valueElement != null)
                    sql += "'" + EscapeSql(valueElement) + "',";

                valueElement = ReadElementValue(reader, "OtherInfo");
                if (valueElement != null)
                    sql += "'" + EscapeSql(valueElement) + "',";

                valueElement = ReadElementValue(reader, "Year");
                if (valueElement != null)
                    sql += "'" + EscapeSql(valueElement) + "',";

                valueElement = ReadElementValue(reader, "Remark");
                if (valueElement != null)
                    sql += "'" + EscapeSql(valueElement) + "',";

                valueElement = ReadElementValue(reader, "WAX");
                if (valueElement != null)
                {
                    // The comparison is case-sensitive, so "false" also gives 1.
                    if (valueElement == "False")
                        sql += "0,";
                    else
                        sql += "1,";
                }

                valueElement = ReadElementValue(reader, "System");
                if (valueElement != null)
                    sql = sql + "'" + EscapeSql(valueElement) + "'";

                if (reader.NodeType == XmlNodeType.Element &&
                   reader.Name == "Recipe")
                {
                    sql += ")";

                    Console.WriteLine(sql);
                    db1.DataBaseQuery(sql, 0);

                    // The newest ColorID is taken as the row just inserted and becomes the
                    // recipe's foreign key.
                    DataBaseManager.DataBaseResult collected = db1.DataBaseQuery("SELECT ColorID FROM CustomColor ORDER BY ColorID DESC LIMIT 1", 1);

                    // ReadRecipeTree returns at </Recipe>, or at once for an empty <Recipe/>, and
                    // this loop then runs on to </CustomColor>.
                    ReadRecipeTree(reader, collected.TableData[0, 0]);
                }
                if (reader.NodeType == XmlNodeType.EndElement &&
                     reader.Name == "CustomColor")
                    return;
            }
        }

        /// <summary>
        /// All three tables are emptied before the file is read, so an exception midway leaves only
        /// the rows imported so far. The in-memory list is not touched; LoadDatabase must be called
        /// to see the imported data.
        /// </summary>
        public void ImportDatabaseFromXml(string xmlFile)
        {
            db1.DataBaseQuery("DELETE FROM CustomColor", 0);
            db1.DataBaseQuery("DELETE FROM CustomRecipe", 0);
            db1.DataBaseQuery("DELETE FROM CustomRecipeline", 0);

            XmlTextReader reader = new XmlTextReader(xmlFile);
            // DTDs are ignored and no resolver is set, so no external entity or DTD is fetched
            // while reading.
            reader.DtdProcessing = DtdProcessing.Ignore;
            reader.XmlResolver = null;

            // Each CustomColor start tag is handed on, and the nested readers consume everything
            // up to its end tag.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element &&
                    reader.Name == "CustomColor")
                {
                    ReadCustomColorTree(reader);
                }
            }
            reader.Close();
        }

        /// <summary>
        /// Removes the first colour with this ID from the list and then from the database; an
        /// unknown ID changes nothing.
        /// </summary>
        public void RemoveColor(int colorID)
        {
            foreach(CustomColor c in this)
                if(c.ColorID == colorID)
                {
                    this.Remove(c);
                    c.RemoveFromDatabase();
                    // The break matters because the list has just been modified, and continuing
                    // the foreach would throw.
                    break;
                }
        }
    }
}
