/*
 * Refreshes the party portrait panels and their status markers from the loaded characters. It also
 * writes edited god standings and money from the form controls back into the savegame header and
 * character records. loadCharacterPicture walks every character slot. For the selected character
 * it takes death and condition flags from the checkboxes, and for the others from the stored
 * Zustand flags. It then picks the portrait source by savegame version and shows or hides three
 * markers per slot. saveGeneralStats copies the god standing spinners and combines three money
 * spinners per character, plus three more for the party total in versions above 1, into one
 * integer each.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Goetter = DSA_Savegame_Editor.Enumerations.AnsehenBeiDenGöttern;

namespace DSA_Savegame_Editor
{
	// Hauptanzeigefenster
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Indexed by a character's CharacterPortrait in version 2 savegames; entry 123 is the
		/// skull shown for dead characters in versions 1 and 2.
		/// </summary>
		private System.Windows.Forms.ImageList DSA2CharacterImageList;
		/// <summary>
		/// Plays the same role for version 3 savegames, with its own skull at entry 123.
		/// </summary>
		private System.Windows.Forms.ImageList DSA3CharacterImageList;
		private PictureBox	  pBPortrait;
		/// <summary>
		/// loadCharacterPicture reads these instead of the stored flags for the selected character,
		/// so the panels reflect edits that are not yet saved.
		/// </summary>
		private CheckBox	  cB_Zustand_Schlafend,
							  cB_Zustand_verflucht,
							  cb_Zustand_Versteinert,
							  cb_Zustand_Bewusstlos,
							  cb_Zustand_Tod;

		// die Characterportraits neu laden
		void loadCharacterPicture()
		{
			//die Frontportraits laden falls vorhanden
			for (int i = 0; i < itsCharacters.Length; i++)
			{
				if (itsCharacters[i] != null)
				{
					bool Tod_01;
					// The checkbox wins for the selected character, so ticking Tod shows the skull
					// at once.
					if (i == itsCurrentCharacter)
						Tod_01 = this.cb_Zustand_Tod.Checked;
					else
						Tod_01 = itsCharacters[i].Generell.Zustand.Tod_01;

 					switch (itsSavegameHeader.Version)
					{
						// Version 1 keeps a full picture per character, while versions 2 and 3
						// keep only an index into an image list; any other version leaves the
						// panel background unchanged.
						case 1:
							if (Tod_01)
								itsCharacterPanels[i].BackgroundImage = this.DSA2CharacterImageList.Images[123]; //Charaktertotenschädel
							else
								itsCharacterPanels[i].BackgroundImage = itsCharacters[i].Generell.CharacterPicture;
							break;
						case 2:
							if (Tod_01)
								itsCharacterPanels[i].BackgroundImage = this.DSA2CharacterImageList.Images[123]; //Charaktertotenschädel
							else
								itsCharacterPanels[i].BackgroundImage = new Bitmap(this.DSA2CharacterImageList.Images[itsCharacters[i].Generell.CharacterPortrait]);
							break;
						case 3:
							if (Tod_01)
								itsCharacterPanels[i].BackgroundImage = this.DSA3CharacterImageList.Images[123]; //Charaktertotenschädel
							else
								itsCharacterPanels[i].BackgroundImage = new Bitmap(this.DSA3CharacterImageList.Images[itsCharacters[i].Generell.CharacterPortrait]);
							break;
					}

					//Zustand anzeigen bzw ausblenden
					//einen Überblick verschaffen zu welchen Zustand der Char hat
					bool hatZustand = false,
						 hatGift = false,
						 hatKrankheit = false;

					//alle Zustände abfragen
					if (i == itsCurrentCharacter)
					{
						//für den aktuellen Char
						hatZustand |= this.cb_Zustand_Bewusstlos.Checked;
						hatZustand |= this.cB_Zustand_Schlafend.Checked;
						hatZustand |= this.cb_Zustand_Tod.Checked;
						hatZustand |= this.cB_Zustand_verflucht.Checked;
						hatZustand |= this.cb_Zustand_Versteinert.Checked;
					}
					else
					{
						hatZustand |= itsCharacters[i].Generell.Zustand.Bewusstlos_40;
						hatZustand |= itsCharacters[i].Generell.Zustand.Schlafend_02;
						hatZustand |= itsCharacters[i].Generell.Zustand.Tod_01;
						hatZustand |= itsCharacters[i].Generell.Zustand.Verflucht_20;
						hatZustand |= itsCharacters[i].Generell.Zustand.Versteinert_04;
					}
					// A poison or disease slot counts as active when its first byte is nonzero,
					// and any active slot raises the flag.
					for (int j = 0; j < itsCharacters[i].GiftSlots.Length; j++)
					{
						hatGift |= itsCharacters[i].GiftSlots[j].bytes[0] != 0;
					}
					for (int j = 0; j < itsCharacters[i].KrankheitsSlots.Length; j++)
					{
						hatKrankheit |= itsCharacters[i].KrankheitsSlots[j].bytes[0] != 0;
					}

					//nervige Zustände anzeigen
					if (hatZustand)
						this.itsCharacterZustand[i, 0].Visible = true;
					else
						this.itsCharacterZustand[i, 0].Visible = false;
					//echt schlimme Zustände anzeigen
					if (hatGift)
						this.itsCharacterZustand[i, 1].Visible = true;
					else
						this.itsCharacterZustand[i, 1].Visible = false;

					//teuflische Zustände anzeigen
					if (hatKrankheit)
						this.itsCharacterZustand[i, 2].Visible = true;
					else
						this.itsCharacterZustand[i, 2].Visible = false;
				}
				else
				{
					// An empty slot gets no portrait and all three markers hidden: column 0 for
					// conditions, 1 for poison, 2 for disease.
					itsCharacterPanels[i].BackgroundImage = null;
					this.itsCharacterZustand[i, 0].Visible = false;
					this.itsCharacterZustand[i, 2].Visible = false;
					this.itsCharacterZustand[i, 1].Visible = false;
				}
			}

			//	 das Portrait des Characters im Charakterfenster ändern
			if (isCurrentCharacterValid() == false)
				return;

			// This uses the same version rule as the panels but without the skull, so the large
			// portrait shows the living picture even for a dead character.
			switch (itsSavegameHeader.Version)
			{
				case 1:
					pBPortrait.BackgroundImage = itsCharacters[itsCurrentCharacter].Generell.CharacterPicture;
					break;
				case 2:
					pBPortrait.BackgroundImage = new Bitmap(this.DSA2CharacterImageList.Images[itsCharacters[itsCurrentCharacter].Generell.CharacterPortrait]);
					break;
				case 3:
					pBPortrait.BackgroundImage = new Bitmap(this.DSA3CharacterImageList.Images[itsCharacters[itsCurrentCharacter].Generell.CharacterPortrait]);
					break;
			}
		}

		// speichert die grundlegenden Sachen eines Chars
		void saveGeneralStats()
		{
			// Each god's position in the header array is its Goetter enum value, and the spinner
			// value is truncated to int.
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Boron] = (int)nUD_AnsehenGötter_Boron.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Efferd] = (int)nUD_AnsehenGötter_Efferd.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Firun] = (int)nUD_AnsehenGötter_Firun.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Hesinde] = (int)nUD_AnsehenGötter_Hesinde.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Ifirn] = (int)nUD_AnsehenGötter_Ifirn.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Ingerimm] = (int)nUD_AnsehenGötter_Ingerimm.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Peraine] = (int)nUD_AnsehenGötter_Peraine.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Phex] = (int)nUD_AnsehenGötter_Phex.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Praios] = (int)nUD_AnsehenGötter_Praios.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Rhaja] = (int)nUD_AnsehenGötter_Rhaja.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Rondra] = (int)nUD_AnsehenGötter_Rondra.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Swafnir] = (int)nUD_AnsehenGötter_Swafnir.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Travia] = (int)nUD_AnsehenGötter_Travia.Value;
			itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Tsa] = (int)nUD_AnsehenGötter_Tsa.Value;

			// There are six party slots with three spinners each, at i*3 to i*3+2, weighted 1, 10
			// and 100. For example, 5, 3 and 2 give 5 + 30 + 200 = 235. Empty slots are skipped
			// and their spinners ignored.
			for (int i = 0; i < 6; i++)
			{
				if (itsCharacters[i] != null)
				{
					uint tempGeld = 0;
					tempGeld += (uint)this.itsCharacterGoldNUDs[i * 3].Value;
					tempGeld += (uint)this.itsCharacterGoldNUDs[i * 3 + 1].Value * 10;
					tempGeld += (uint)this.itsCharacterGoldNUDs[i * 3 + 2].Value * 100;
					itsCharacters[i].Generell.Geld = tempGeld;
				}
			}

			// Spinners 18 to 20 follow the six characters' eighteen and hold the party's shared
			// money, which is written to the header only for versions above 1.
			if (itsSavegameHeader.Version > 1)
			{
				uint tempGeld = 0;
				tempGeld += (uint)this.itsCharacterGoldNUDs[18].Value;
				tempGeld += (uint)this.itsCharacterGoldNUDs[19].Value * 10;
				tempGeld += (uint)this.itsCharacterGoldNUDs[20].Value * 100;
				itsSavegameHeader.Geld = tempGeld;
			}
		}
	}
}
