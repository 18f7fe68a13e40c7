/*
 * Fills the general-stats controls from the loaded savegame header and the character slots. The
 * header's Version decides whether the portrait buttons appear and which fields can be edited. The
 * method also writes the slot names, builds a version string, loads the standing with each god,
 * and splits each character's money and the party money into three digit fields. itsSavegameHeader
 * and itsCharacters must be loaded, and itsCharacterGoldNUDs and itsGoldLabels filled, before it
 * runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Goetter = DSA_Savegame_Editor.Enumerations.AnsehenBeiDenGöttern;

namespace DSA_Savegame_Editor
{
	public partial class Form1 : Form
	{
		private Label lb_Character6_Name;

		private Label lb_Character5_Name;

		private Label lb_Character4_Name;

		private Label lb_Character3_Name;

		private Label lb_Character2_Name;

		private Label lb_Character1_Name;

		private Label lb_Character0_Name;

		private GroupBox gB_Ansehen_bei_den_Göttern;

		private NumericUpDown nUD_AnsehenGötter_Praios;

		private NumericUpDown nUD_AnsehenGötter_Ifirn;

		private NumericUpDown nUD_AnsehenGötter_Swafnir;

		private NumericUpDown nUD_AnsehenGötter_Rhaja;

		private NumericUpDown nUD_AnsehenGötter_Ingerimm;

		private NumericUpDown nUD_AnsehenGötter_Peraine;

		private NumericUpDown nUD_AnsehenGötter_Phex;

		private NumericUpDown nUD_AnsehenGötter_Tsa;

		private NumericUpDown nUD_AnsehenGötter_Firun;

		private NumericUpDown nUD_AnsehenGötter_Hesinde;

		private NumericUpDown nUD_AnsehenGötter_Boron;

		private NumericUpDown nUD_AnsehenGötter_Travia;

		private NumericUpDown nUD_AnsehenGötter_Efferd;

		private NumericUpDown nUD_AnsehenGötter_Rondra;

		private NumericUpDown nUD_Gold_D_Gruppe;

		private NumericUpDown nUD_Gold_S_Gruppe;

		private NumericUpDown nUD_Gold_H_Gruppe;

		private Button btNextPortrait;

		private Button btPreviousPortrait;

		private TextBox tB_Version;

		private void loadGeneralStats()
		{
			// Both portrait buttons are shown and enabled only when Version is above 1; otherwise
			// they are hidden as well as disabled.
			if (this.itsSavegameHeader.Version > 1)
			{
				this.btPreviousPortrait.Enabled = true;
				this.btPreviousPortrait.Visible = true;
				this.btNextPortrait.Enabled = true;
				this.btNextPortrait.Visible = true;
			}
			else
			{
				this.btPreviousPortrait.Enabled = false;
				this.btPreviousPortrait.Visible = false;
				this.btNextPortrait.Enabled = false;
				this.btNextPortrait.Visible = false;
			}
			// Seven name labels cover slots 0 to 6, and an empty (null) slot gets an empty label
			// so a name from an earlier load does not stay on screen.
			if (this.itsCharacters[0] != null)
			{
				this.lb_Character0_Name.Text = this.itsCharacters[0].Generell.CharacterName;
			}
			else
			{
				this.lb_Character0_Name.Text = "";
			}
			if (this.itsCharacters[1] != null)
			{
				this.lb_Character1_Name.Text = this.itsCharacters[1].Generell.CharacterName;
			}
			else
			{
				this.lb_Character1_Name.Text = "";
			}
			if (this.itsCharacters[2] != null)
			{
				this.lb_Character2_Name.Text = this.itsCharacters[2].Generell.CharacterName;
			}
			else
			{
				this.lb_Character2_Name.Text = "";
			}
			if (this.itsCharacters[3] != null)
			{
				this.lb_Character3_Name.Text = this.itsCharacters[3].Generell.CharacterName;
			}
			else
			{
				this.lb_Character3_Name.Text = "";
			}
			if (this.itsCharacters[4] != null)
			{
				this.lb_Character4_Name.Text = this.itsCharacters[4].Generell.CharacterName;
			}
			else
			{
				this.lb_Character4_Name.Text = "";
			}
			if (this.itsCharacters[5] != null)
			{
				this.lb_Character5_Name.Text = this.itsCharacters[5].Generell.CharacterName;
			}
			else
			{
				this.lb_Character5_Name.Text = "";
			}
			if (this.itsCharacters[6] != null)
			{
				this.lb_Character6_Name.Text = this.itsCharacters[6].Generell.CharacterName;
			}
			else
			{
				this.lb_Character6_Name.Text = "";
			}
			this.draw_Character_LE_AE(true);
			// A Version_2 below 10 gets a leading zero, so Version 2, Version_1 1 and Version_2 5
			// give "DSA 2: v.1.05", while Version_2 12 gives "DSA 2: v.1.12".
			if (this.itsSavegameHeader.Version_2 < 10)
			{
				this.tB_Version.Text = "DSA " + this.itsSavegameHeader.Version + ": v." + this.itsSavegameHeader.Version_1 + ".0" + this.itsSavegameHeader.Version_2;
			}
			else
			{
				this.tB_Version.Text = "DSA " + this.itsSavegameHeader.Version + ": v." + this.itsSavegameHeader.Version_1 + "." + this.itsSavegameHeader.Version_2;
			}
			// The standings can be edited only for Version 1, but the values below are loaded for
			// every version.
			if (this.itsSavegameHeader.Version == 1)
			{
				this.gB_Ansehen_bei_den_Göttern.Enabled = true;
			}
			else
			{
				this.gB_Ansehen_bei_den_Göttern.Enabled = false;
			}
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
			// control's Minimum and Maximum, so each stored standing must fit its control's range.
			this.nUD_AnsehenGötter_Boron.Value 		= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Boron];
			this.nUD_AnsehenGötter_Efferd.Value 	= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Efferd];
			this.nUD_AnsehenGötter_Firun.Value 		= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Firun];
			this.nUD_AnsehenGötter_Hesinde.Value 	= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Hesinde];
			this.nUD_AnsehenGötter_Ifirn.Value 		= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Ifirn];
			this.nUD_AnsehenGötter_Ingerimm.Value 	= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Ingerimm];
			this.nUD_AnsehenGötter_Peraine.Value 	= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Peraine];
			this.nUD_AnsehenGötter_Phex.Value 		= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Phex];
			this.nUD_AnsehenGötter_Praios.Value 	= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Praios];
			this.nUD_AnsehenGötter_Rhaja.Value 		= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Rhaja];
			this.nUD_AnsehenGötter_Rondra.Value 	= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Rondra];
			this.nUD_AnsehenGötter_Swafnir.Value 	= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Swafnir];
			this.nUD_AnsehenGötter_Travia.Value 	= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Travia];
			this.nUD_AnsehenGötter_Tsa.Value 		= this.itsSavegameHeader.AnsehenBeiDenGöttern[(int)Goetter.Tsa];
			// Every gold field starts disabled. Inside the loop, only the Version 1 branch enables
			// the fields of occupied slots, and for other versions only entries 18 to 20 are
			// enabled after the loop.
			foreach (NumericUpDown numericUpDown in this.itsCharacterGoldNUDs)
			{
				if (numericUpDown != null)
				{
					numericUpDown.Enabled = false;
				}
			}
			uint characterCount = 0u;
			uint goldSum = 0u;
			int nudIndex = 0;
			// Only slots 0 to 5 have gold fields, three per slot, so nudIndex runs 0, 3, …, 15 and
			// the loop fills entries 0 to 17.
			for (int j = 0; j < 6; j++)
			{
				if (this.itsCharacters[j] != null)
				{
					// The name label is written only when itsGoldLabels has an entry for this
					// slot.
					if (j < this.itsGoldLabels.Length)
					{
						this.itsGoldLabels[j].Text = this.itsCharacters[j].Generell.CharacterName;
					}
					characterCount ++;
					goldSum += this.itsCharacters[j].Generell.Geld;
					// Money is split by decimal digits: Geld 1234 puts 4 at nudIndex, 3 at
					// nudIndex + 1 and 12 at nudIndex + 2, so the last field holds everything from
					// the hundreds up and must allow values above 9.
					this.itsCharacterGoldNUDs[nudIndex    ].Value = this.itsCharacters[j].Generell.Geld % 10u;
					this.itsCharacterGoldNUDs[nudIndex + 1].Value = this.itsCharacters[j].Generell.Geld % 100u / 10u;
					this.itsCharacterGoldNUDs[nudIndex + 2].Value = this.itsCharacters[j].Generell.Geld / 100u;
					if (this.itsSavegameHeader.Version == 1)
					{
						this.itsCharacterGoldNUDs[nudIndex].Enabled = true;
						this.itsCharacterGoldNUDs[nudIndex + 1].Enabled = true;
						this.itsCharacterGoldNUDs[nudIndex + 2].Enabled = true;
					}
				}
				else
				{
					// An empty slot has its label cleared and its three fields zeroed, so nothing
					// from an earlier load remains.
					this.itsGoldLabels[j].Text = string.Empty;
					this.itsCharacterGoldNUDs[nudIndex].Value = 0;
					this.itsCharacterGoldNUDs[nudIndex + 1].Value = 0;
					this.itsCharacterGoldNUDs[nudIndex + 2].Value = 0;
				}
				nudIndex += 3;
			}
			// With Version 1 the group fields show the party's total. With other versions they
			// show the party gold the savegame holds, which saveGeneralStats writes back.
			if (this.itsSavegameHeader.Version == 1)
			{
				// The sum is split the same way as a single character's money: slots holding 1234
				// and 56 give goldSum 1290, so H gets 0, S gets 9 and D gets 12.
				this.nUD_Gold_H_Gruppe.Value = goldSum % 10u;
				this.nUD_Gold_S_Gruppe.Value = goldSum % 100u / 10u;
				this.nUD_Gold_D_Gruppe.Value = goldSum / 100u;
				return;
			}
			// For versions other than 1, entries 18 to 20 come right after the eighteen slot
			// fields and are enabled even when no slot is occupied.
			this.itsCharacterGoldNUDs[18].Enabled = true;
			this.itsCharacterGoldNUDs[19].Enabled = true;
			this.itsCharacterGoldNUDs[20].Enabled = true;
			// With no occupied slot the group fields show 0.
			if (characterCount > 0u)
			{
				// This reads the header's Geld rather than goldSum, so the group fields can differ
				// from the total of the character fields shown above.
				uint partyGold = this.itsSavegameHeader.Geld;
				this.nUD_Gold_H_Gruppe.Value = partyGold % 10u;
				this.nUD_Gold_S_Gruppe.Value = partyGold % 100u / 10u;
				this.nUD_Gold_D_Gruppe.Value = partyGold / 100u;
				return;
			}
			this.nUD_Gold_H_Gruppe.Value = 0;
			this.nUD_Gold_S_Gruppe.Value = 0;
			this.nUD_Gold_D_Gruppe.Value = 0;
		}
	}
}
