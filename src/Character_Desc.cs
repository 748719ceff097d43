/*
 * Loads an XML-like file of NPC character descriptions, parses it line by line into editable
 * records, and renders those records back into text. The constructor reads the file with code page
 * 1251 and hands the whole text to Get_All_Desc_Datas, which builds one Character_Desc_Data per
 * specific_character block. Callers change Character_Desc_List and then call Save, which rebuilds
 * the full document as a string and does not write anything to disk. Parsing and rendering are
 * paired by tag, so a value split apart on load, such as community with terrain_sect or the
 * supplies lines, is rejoined in the matching shape on save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CreateNpcStalker
{
	class Character_Desc
	{
		public string PathFile;
		string OrigText;
		public List<Character_Desc_Data> Character_Desc_List = new List<Character_Desc_Data>();

		public Character_Desc(string PathFile)
		{
			this.PathFile = PathFile;
			// The whole file is read at once, so parsing works on the complete text rather than a
			// stream.
			OrigText = File.ReadAllText(PathFile, Encoding.GetEncoding(1251));
			// Replaces the empty list from the field initializer, so the list's order is the order
			// the blocks appear in the file.
			Character_Desc_List = Character_Desc_Data.Get_All_Desc_Datas(OrigText);
		}


		public string Save()
		{
			string Text = "";
			// The declaration names windows-1251, the same code page the constructor reads with.
			Text += @"<?xml version='1.0' encoding=""windows-1251""?>" + Environment.NewLine + Environment.NewLine + "<xml>" + Environment.NewLine;
			Text += $@"<!-- Editing CreateNpcStalker (V: {Program.Version}) [Author: Ivan Petrov]-->{Environment.NewLine}{Environment.NewLine}";
			for (int Desc_id = 0; Desc_id < Character_Desc_List.Count; Desc_id++)
			{
				Character_Desc_Data DescData = Character_Desc_List[Desc_id];
				Text += $"<!--------------------------{DescData.ID}--------Editing-CreateNpcStalker-(V: {Program.Version})-[Author:-Ivan-Petrov]-------------------------------------------------->{Environment.NewLine}";
				// Only one attribute is written after the id. For example, with ID "esc_guard", an
				// empty Team_Default and NoRandom "1", the line is `<specific_character
				// id="esc_guard" no_random = "1">`; a null NoRandom still gives empty quotes.
				if (string.IsNullOrWhiteSpace(DescData.Team_Default))
				// Если тим дефолт пустой то не будем ставить да же с пустыми кавычками и оставим Но Рандом.
				{
					Text += "	<specific_character id=\"" + DescData.ID + "\" no_random = \"" + DescData.NoRandom + "\">" + Environment.NewLine;
				}
				else if (string.IsNullOrWhiteSpace(DescData.NoRandom))
				{
					Text += "	<specific_character id=\"" + DescData.ID + "\" team_default = \"" + DescData.Team_Default + "\">" + Environment.NewLine;
				}
				if (!string.IsNullOrWhiteSpace(DescData.Name))
				// Проверка на существования замены имени текста для NPC
				{
					Text += "		<name>" + DescData.Name + "</name>" + Environment.NewLine;
				}
				if (!string.IsNullOrWhiteSpace(DescData.Icon))
				// Проверка на существования замены Иконки текста для NPC
				{
					Text += "		<icon>" + DescData.Icon + "</icon>" + Environment.NewLine;
				}
				if (!string.IsNullOrWhiteSpace(DescData.Bio))
				// Проверка на существования замены биография текста для NPC
				{
					Text += "		<bio>" + DescData.Bio + "</bio>" + Environment.NewLine + Environment.NewLine;
				}
				if (!string.IsNullOrWhiteSpace(DescData.MapIcon))
				// Проверка на существования замены Иконки текста для NPC
				{
					// MapIcon holds raw attribute text, because the parser strips only the tag
					// names and the '>'. A stored value of ` x="1"` becomes `<map_icon
					// x="1"></map_icon>`, and the leading space keeps the tag name apart from the
					// attribute.
					Text += "		<map_icon" + DescData.MapIcon + "></map_icon>" + Environment.NewLine;
				}
				if (!string.IsNullOrWhiteSpace(DescData.Team))
				// Проверка на существования замены Team
				{
					Text += "		<team>" + DescData.Team + "</team>" + Environment.NewLine;
				}
				if (!string.IsNullOrWhiteSpace(DescData.ClassS))
				// Проверка на существования замены класса для NPC
				{
					Text += "		<class>" + DescData.ClassS + "</class>" + Environment.NewLine;
				}
				if (!string.IsNullOrWhiteSpace(DescData.TerrainSect))
				// Проверка на существования секции (ИДЕНТИФИКОТОРА)
				{
					// Both values go on one line because the parser reads terrain_sect only from
					// the community line, as the second space-separated piece.
					Text += "		<community>" + DescData.Community + "</community> <terrain_sect>" + DescData.TerrainSect + "</terrain_sect>" + Environment.NewLine + Environment.NewLine;
				}
				else
				{
					Text += "		<community>" + DescData.Community + "</community>" + Environment.NewLine + Environment.NewLine;
				}
				// Rank, reputation, visual, money and crouch_type are written on every save; a
				// null field gives an empty element or empty attribute.
				Text += "		<rank>" + DescData.Rank + "</rank>" + Environment.NewLine;
				Text += "		<reputation>" + DescData.Reputation + "</reputation>" + Environment.NewLine;
				Text += "		<visual>" + DescData.Visual + "</visual>" + Environment.NewLine;
				Text += "		<money min=\"" + DescData.MinMoney + "\" max=\"" + DescData.MaxMoney + "\" infinitive=\"" + DescData.infinitiveMoney + "\"/>" + Environment.NewLine;
				if (!string.IsNullOrWhiteSpace(DescData.Snd_Config))
				// Можно и не ставить данный код.
				{
					Text += "		<snd_config>" + DescData.Snd_Config + "</snd_config>" + Environment.NewLine;
				}
				Text += "		<crouch_type>" + DescData.CrouchType + "</crouch_type>" + Environment.NewLine;
				if (DescData.Supplies != null)
				{
					// The parser joins supplies lines with no separator, so literal two-character
					// "\n" sequences and each "#include" become split points that restore one
					// entry per line. For example, `[spawn] \nwpn_pm = 1\n` splits into "[spawn]
					// ", "wpn_pm = 1" and "", and the empty piece is dropped. Any '|' already in
					// the text also splits.
					string[] TempSupplies = DescData.Supplies.Replace(@"\n", "|").Replace("#include", "|#include").Split('|');
					string TextSupp = "";
					for (int SuppId = 0; SuppId < TempSupplies.Length; SuppId++)
					{
						if (!string.IsNullOrWhiteSpace(TempSupplies[SuppId]))
						{
							if (TempSupplies[SuppId].StartsWith("#include"))
							{
								// Include lines are written unindented, and every kept piece gets
								// a literal "\n" back at its end.
								TextSupp += TempSupplies[SuppId] + @"\n" + Environment.NewLine;
							}
							else
							{
								TextSupp += "			" + TempSupplies[SuppId] + @"\n" + Environment.NewLine;
							}
						}
					}
					Text += "		<supplies>" + Environment.NewLine + TextSupp + "		</supplies>" + Environment.NewLine + Environment.NewLine;
				}
				string FastDialogs_Include = "";
				for (int FDialogsIndex = 0; FDialogsIndex < DescData.Include.Count; FDialogsIndex++)
				{
					// Include lines are written without indentation, while dialog lines below get
					// two tabs.
					FastDialogs_Include += DescData.Include[FDialogsIndex] + Environment.NewLine;
				}
				Text += FastDialogs_Include + Environment.NewLine;
				string FastDialogs = "";
				for (int FDialogsIndex = 0; FDialogsIndex < DescData.Dialogs.Count; FDialogsIndex++)
				{
					FastDialogs += "		" + DescData.Dialogs[FDialogsIndex] + Environment.NewLine;
				}
				Text += FastDialogs + Environment.NewLine;
				Text += "	</specific_character>";
				Text += Environment.NewLine + Environment.NewLine;
			}
			Text += $"{Environment.NewLine}<!-- Editing CreateNpcStalker (V: {Program.Version}) [Author: Ivan Petrov]-->{Environment.NewLine}";
			Text += Environment.NewLine + Environment.NewLine + "</xml>";
			return Text;
		}


		public class Character_Desc_Data
		{
			public string ID;
			public string NoRandom;
			public string Team_Default;
			public string Name;
			public string Bio;
			public string Icon;
			public string ClassS;
			public string Community;
			public string TerrainSect;
			public string Rank;
			public string Reputation;
			public string MaxMoney;
			public string MinMoney;
			public string infinitiveMoney;
			public string Snd_Config;
			public string CrouchType;
			public string Visual;
			public string Supplies;
			public string Team;
			public string MapIcon;

			public List<string> Dialogs = new List<string>();
			public List<string> Include = new List<string>();
			public Character_Desc_Data()
			{
			}
			/// <summary>
			/// Assigns the team argument to Team_Default and leaves NoRandom, Team and MapIcon
			/// unset. The dialog and include lists are stored by reference, so later changes by the
			/// caller show up in this record.
			/// </summary>
			public Character_Desc_Data(string id, string team, string Name, string Bio, string Icon, string clas, string Community, string Terrainsect, string rank, string reputation, string minMoney, string MaxMoney, string infinitivemoney, string Snd_Config, string crouchType, string visual, string weaponSupplies, List<string> dialogs, List<string> include)
			{
				ID = id;
				Team_Default = team;
				this.Name = Name;
				this.Bio = Bio;
				this.Icon = Icon;
				ClassS = clas;
				this.Community = Community;
				TerrainSect = Terrainsect;
				Rank = rank;
				Reputation = reputation;
				MinMoney = minMoney;
				this.MaxMoney = MaxMoney;
				infinitiveMoney = infinitivemoney;
				this.Snd_Config = Snd_Config;
				CrouchType = crouchType;
				Visual = visual;
				Supplies = weaponSupplies;
				Dialogs = dialogs;
				Include = include;
			}
			/// <summary>
			/// Every line that starts with "&lt;specific_character" after trimming opens a record,
			/// and an inner scan reads forward until "&lt;/specific_character&gt;" or the end of
			/// the text. Each element is recognised only when it begins a trimmed line, and its
			/// value is the rest of that one line with the tags removed. A repeated element
			/// overwrites the earlier value, while dialogs and includes accumulate.
			/// </summary>
			public static List<Character_Desc_Data> Get_All_Desc_Datas(string txt)
			{
				List<Character_Desc_Data> Output = new List<Character_Desc_Data>();
				// Splitting on '\n' leaves '\r' at line ends for CRLF files, which is why each
				// line also has carriage returns removed.
				string[] spl = txt.Split('\n');
				for (int Line = 0; Line < spl.Length; Line++)
				{
					string TSt = Main.DeleteStart(' ', spl[Line]).Replace("\t", "").Replace("\r", "");
					if (TSt.StartsWith("<specific_character"))
					{
						Character_Desc_Data Data = new Character_Desc_Data();
						Data.ID = Main.Args('"', TSt, '"')[0];
						// The attribute after the id is found by its space-separated position on
						// the tag line, not by name. Its value is the second quoted one, which
						// may be empty. A tag with the id alone has neither attribute.
						if (TSt.Split(' ').Length > 2 && TSt.Split(' ')[2].StartsWith("no_random"))
						{
							Data.NoRandom = TSt.Split('"')[3];
						}
						if (TSt.Split(' ').Length > 2 && TSt.Split(' ')[2].StartsWith("team_default"))
						{
							Data.Team_Default = Main.Args('"', TSt, '"')[2];
						}
						// The outer loop still visits these inner lines afterwards, but only a
						// line that starts a new specific_character block makes it act.
						for (int curspl = Line + 1; curspl < spl.Length; curspl++)
						{
							string TSt2 = Main.DeleteStart(' ', spl[curspl]).Replace("\r", "").Replace("\t", "");
							if (TSt2.StartsWith("<map_icon"))
							{
								Data.MapIcon = TSt2.Replace("<map_icon", "").Replace("</map_icon>", "").Replace(">", "");
							}
							if (TSt2.StartsWith("<team>"))
							{
								Data.Team = TSt2.Replace("<team>", "").Replace("</team>", "");
							}
							if (TSt2.StartsWith("<name>"))
							{
								Data.Name = TSt2.Replace("<name>", "").Replace("</name>", "");
							}
							if (TSt2.StartsWith("<icon>"))
							{
								Data.Icon = TSt2.Replace("<icon>", "").Replace("</icon>", "");
							}
							if (TSt2.StartsWith("<bio>"))
							{
								Data.Bio = TSt2.Replace("<bio>", "").Replace("</bio>", "");
							}
							if (TSt2.StartsWith("<class>"))
							{
								Data.ClassS = TSt2.Replace("<class>", "").Replace("</class>", "");
							}
							if (TSt2.StartsWith("<community>"))
							{
								string community = TSt2.Replace("<community>", "").Replace("</community>", "");
								// The community value is the text before the first space, and
								// terrain_sect is recognised only as the next space-separated
								// piece.
								Data.Community = community.Split(' ')[0];
								if (community.Split(' ').Length > 1)
								{
									if (community.Split(' ')[1].StartsWith("<terrain_sect>"))
									{
										Data.TerrainSect = community.Split(' ')[1].Replace("<terrain_sect>", "").Replace("</terrain_sect>", "");
									}
								}
							}
							if (TSt2.StartsWith("<visual>"))
							{
								Data.Visual = TSt2.Replace("<visual>", "").Replace("</visual>", "");
							}
							if (TSt2.StartsWith("<rank>"))
							{
								Data.Rank = TSt2.Replace("<rank>", "").Replace("</rank>", "");
							}
							if (TSt2.StartsWith("<reputation>"))
							{
								Data.Reputation = TSt2.Replace("<reputation>", "").Replace("</reputation>", "");
							}
							if (TSt2.StartsWith("<money"))
							{
								// Min, max and infinitive are taken by position as the second,
								// third and fourth space-separated tokens, so attribute order
								// matters. If any step throws, for example on a tag with fewer
								// tokens, all three are set to "0".
								string[] Mon = TSt2.Split(' ');
								try
								{
									Data.MinMoney = Main.Args('"', Mon[1], '"')[0];
									Data.MaxMoney = Main.Args('"', Mon[2], '"')[0];
									Data.infinitiveMoney = Main.Args('"', Mon[3], '"')[0];
								}
								catch
								{
									Data.MinMoney = "0";
									Data.MaxMoney = "0";
									Data.infinitiveMoney = "0";
								}
							}
							if (TSt2.StartsWith("<snd_config>"))
							{
								Data.Snd_Config = TSt2.Replace("<snd_config>", "").Replace("</snd_config>", "");
							}
							if (TSt2.StartsWith("<crouch_type>"))
							{
								Data.CrouchType = TSt2.Replace("<crouch_type>", "").Replace("</crouch_type>", "");
							}
							if (TSt2.StartsWith("<supplies>"))
							{
								string Supplies = "";

								// Supplies lines are concatenated with nothing between them until
								// "</supplies>". Moving curspl to the closing line makes the block
								// scan resume after it; with no closing tag, the remaining lines
								// are consumed and curspl stays put.
								for (int curspl2 = curspl + 1; curspl2 < spl.Length; curspl2++)
								{
									string TSt3 = Main.DeleteStart(' ', spl[curspl2]).Replace("\r", "").Replace("\t", "");
									if (TSt3.StartsWith("</supplies>"))
									{
										curspl = curspl2;
										break;
									}
									Supplies += TSt3;
								}
								Data.Supplies = Supplies;
							}
							if (TSt2.StartsWith("<start_dialog>"))
							{
								Data.Dialogs.Add(TSt2);
							}
							if (TSt2.StartsWith("<actor_dialog>"))
							{
								Data.Dialogs.Add(TSt2);
							}
							if (TSt2.StartsWith("#include"))
							{
								Data.Include.Add(TSt2);
							}
							// A block with no closing tag still reaches the Add below once the
							// scan hits the end of the text.
							if (TSt2.StartsWith("</specific_character>"))
							{
								break;
							}
						}
						Output.Add(Data);
					}
				}

				return Output;
			}
		}

	}
}
