/*
 * Lets the user edit one Person. On Load, InitialiseDialog fills the list controls from the
 * pre-game data and copies m_person's values into the controls. It disables the contract groups
 * and removes the tabs that do not apply to this person. btnOK_Click writes the controls back into
 * the same m_person under the same conditions, then closes with DialogResult.OK. Cancel closes
 * without writing anything, because btnOK_Click is the only code here that changes the person. The
 * m_person and jobDescriptions fields are shared by these methods, and the controls must be filled
 * before OK can read them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SELVILIX.CM4.PreGame;
using SELVILIX.CM4.Utility;


namespace SELVILIX.CM4.PreGameEditor
{
	/// <summary>
	/// frmPerson gives all the tools of the Person class for the user to edit Persons with.
	/// </summary>
	public partial class frmPerson : System.Windows.Forms.Form
	{
		//
		// INITIALISE THE DIALOG
		private void InitialiseDialog()
		{
			// create all the In-game city options
			cbPlayerCity.BindingContext=new BindingContext();
			// Each combo gets its own BindingContext, so it has its own currency manager and its
			// selection is independent of any other control bound to the same list. Items are
			// shown by Name and selected by Key.
			cbPlayerCity.DataSource=m_person._pre_game_data.server_db.cities;
			cbPlayerCity.DisplayMember="Name";
			cbPlayerCity.ValueMember="Key";
			
			// create all the In-game country options
			cbPlayerNationality.BindingContext=new BindingContext();
			// The bound items are the Nation objects themselves: btnOK_Click casts SelectedItem
			// back to Nation rather than looking it up by key.
			cbPlayerNationality.DataSource=m_person._pre_game_data.server_db.nations;
			cbPlayerNationality.DisplayMember="Name";
			cbPlayerNationality.ValueMember="Key";

			// job types; the dialog is initialised again on Load, so the list is emptied first
			jobDescriptions.Clear();
			// The same jobDescriptions list feeds both the club and the national job combos, so
			// the entries added here appear in both.
			jobDescriptions.Add(new DropDownListItem("Assistant Manager",(int)JobDescription.AssistantManager));
			// Keys are the JobDescription values: the Key is cast to JobDescription on OK and the
			// person's job is cast to int to select it here.
			jobDescriptions.Add(new DropDownListItem("Chairman",(int)JobDescription.Chairman));
			jobDescriptions.Add(new DropDownListItem("Coach",(int)JobDescription.Coach));
			jobDescriptions.Add(new DropDownListItem("Director Of Football",(int)JobDescription.DirectorOfFootball));
			jobDescriptions.Add(new DropDownListItem("General Manager",(int)JobDescription.GeneralManager));
			jobDescriptions.Add(new DropDownListItem("Manager",(int)JobDescription.Manager));
			jobDescriptions.Add(new DropDownListItem("Managing Director",(int)JobDescription.ManagingDirector));
			jobDescriptions.Add(new DropDownListItem("Physio",(int)JobDescription.Physio));
			jobDescriptions.Add(new DropDownListItem("Player",(int)JobDescription.Player));
			jobDescriptions.Add(new DropDownListItem("Player/Assistant Manager",(int)JobDescription.PlayerAssistantManager));
			jobDescriptions.Add(new DropDownListItem("Player/Coach",(int)JobDescription.PlayerCoach));
			jobDescriptions.Add(new DropDownListItem("Player/Manager",(int)JobDescription.PlayerManager));
			jobDescriptions.Add(new DropDownListItem("Scout",(int)JobDescription.Scout));
			
			// create all the In-game club contract job descriptions
			cbClubContractJob.BindingContext=new BindingContext();
			// Both job combos bind to one list. The separate BindingContext created for each one
			// keeps choosing a club job from also moving the national job selection.
			cbClubContractJob.DataSource=jobDescriptions;
			cbClubContractJob.DisplayMember="Text";
			cbClubContractJob.ValueMember="Key";
			
			// create all the In-game national contract job descriptions
			cbNationContractJob.BindingContext=new BindingContext();
			cbNationContractJob.DataSource=jobDescriptions;
			cbNationContractJob.DisplayMember="Text";
			cbNationContractJob.ValueMember="Key";

			// General Tab
			lblPersonName.Text=m_person.FirstName+" "+m_person.LastName;
			// The three name boxes are only filled here: btnOK_Click writes none of them back to
			// the person.
			txtFirstName.Text=m_person.FirstName;
			txtLastName.Text=m_person.LastName;
			txtCommonName.Text=m_person.CommonName;
			
			// With no nation, the selection is cleared. btnOK_Click then sees SelectedIndex -1 and
			// stores null.
			if (m_person.Nation!=null)
			{
				// Selects by ValueMember "Key", so the nation's key must match the Key of an item
				// in server_db.nations.
				cbPlayerNationality.SelectedValue=m_person.Nation.key;
			}
			else
			{
				cbPlayerNationality.SelectedIndex=-1;
			}
			
			// Same rule as nationality: a null city clears the selection, and OK maps that back to
			// null.
			if (m_person.CityOfBirth!=null)
			{
				cbPlayerCity.SelectedValue=m_person.CityOfBirth.key;
			}
			else
			{
				cbPlayerCity.SelectedIndex=-1;
			}

			// A DateTimePicker throws if the value lies outside its MinDate..MaxDate, so the
			// stored date of birth must fit the picker's range.
			dateDOB.Value=m_person.DateOfBirth.DateTime;
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
			// control's Minimum..Maximum. This holds for every numeric control filled in this
			// method, so the designer ranges must cover the stored values.
			numGoals.Value=m_person.int_goals;
			numCaps.Value=m_person.int_caps;
			// mental attributes
			numMenAdapt.Value=m_person.MentalAttributes.Adaptability;
			numMenAmb.Value=m_person.MentalAttributes.Ambition;
			numMenCont.Value=m_person.MentalAttributes.Controversy;
			numMenLoy.Value=m_person.MentalAttributes.Loyalty;
			numMenPress.Value=m_person.MentalAttributes.Pressure;
			numMenProf.Value=m_person.MentalAttributes.Professionalism;
			numMenSport.Value=m_person.MentalAttributes.Sportsmanship;
			numMenTemp.Value=m_person.MentalAttributes.Temperament;
			
			// Binding a DataSource selects its first item, so both job combos are cleared first. A
			// person with no contract of that kind then shows no job instead of the first entry.
			cbClubContractJob.SelectedIndex=-1;
			cbNationContractJob.SelectedIndex=-1;
			
			// club contract
			if (m_person.ClubSquad!=null)
			{
				// The club contract is read from slot 0 of Contracts. The club job and its start
				// date come from the person, not from the contract.
				txtClubContractClub.Text=m_person.Contracts[0].Club.Name;
				// The job is cast to int to match the integer Keys in jobDescriptions.
				cbClubContractJob.SelectedValue=(int)m_person.ClubJob;
				numClubContractWage.Value=m_person.Contracts[0].Wage;
				numClubContractSquadNumber.Value=m_person.Contracts[0].SquadNumber;
				dateClubContractJoined.Value=m_person.ClubJobStarted.DateTime;
				dateClubContractEnd.Value=m_person.Contracts[0].EndDate.DateTime;
			}
			else
			{
				// Disabling the group also controls saving: btnOK_Click writes the club contract
				// back only while grpClubContract is enabled.
				grpClubContract.Enabled=false;
			}
			
			// national contract
			if (m_person.NationalSquad!=null)
			{
				// Picks which Contracts slot holds the national contract. With two contracts it is
				// slot 1, the club contract being in slot 0. With any other count it is slot 0, as
				// for a national-only person.
				int pSlot=0;
				
				// NationalSquad doesn't necessarily mean
				// this person has the contract in [0].
				if (m_person.Contracts.Length==2)
				{
					pSlot=1;
				}
				
				// Example: a person with a club and a national contract has Contracts.Length 2, so
				// pSlot is 1 and the nation's name comes from Contracts[1].
				txtNationContractClub.Text=m_person.Contracts[pSlot].Nation.Name;
				cbNationContractJob.SelectedValue=(int)m_person.NationalJob;
				numNationContractEstimatedWage.Value=m_person.Contracts[pSlot].Wage;
				dateNationContractDateJoined.Value=m_person.NationalJobStarted.DateTime;
				dateNationContractEndDate.Value=m_person.Contracts[pSlot].EndDate.DateTime;
			}
			else
			{
				// As with the club group, this disabled state makes btnOK_Click skip the national
				// contract.
				grpNationContract.Enabled=false;
			}

			// player
			if (m_person.IsPlayer)
			{
				// Player values load only when IsPlayer is true. btnOK_Click tests the same flag
				// before writing them back, so the two blocks must list the same controls.
				numPlayerCurrAbility.Value=m_person.PlayerAttributes.currentability;
				numPlayerPotAbility.Value=m_person.PlayerAttributes.potentialability;
				numPlayerCurrentReputation.Value=m_person.PlayerAttributes.currentreputation;
				numPlayerHomeReputation.Value=m_person.PlayerAttributes.homereputation;
				numPlayerWorldReputation.Value=m_person.PlayerAttributes.worldreputation;

				numAcc.Value=m_person.PlayerAttributes.PlayerStats.Acceleration;
				numAer.Value=m_person.PlayerAttributes.PlayerStats.AerialAbility;
				numAgg.Value=m_person.PlayerAttributes.PlayerStats.Aggression;
				numAgi.Value=m_person.PlayerAttributes.PlayerStats.Agility;
				numAM.Value=m_person.PlayerAttributes.PlayerStats.AttackingMidfielder;
				numAnt.Value=m_person.PlayerAttributes.PlayerStats.Anticipation;
				numBal.Value=m_person.PlayerAttributes.PlayerStats.Balance;
				numBra.Value=m_person.PlayerAttributes.PlayerStats.Bravery;
				numCoA.Value=m_person.PlayerAttributes.PlayerStats.CommandOfArea;
				numCom.Value=m_person.PlayerAttributes.PlayerStats.Communication;
				numCon.Value=m_person.PlayerAttributes.PlayerStats.Consistency;
				numCor.Value=m_person.PlayerAttributes.PlayerStats.Corners;
				numCre.Value=m_person.PlayerAttributes.PlayerStats.Creativity;
				numCro.Value=m_person.PlayerAttributes.PlayerStats.Crossing;
				numDec.Value=m_person.PlayerAttributes.PlayerStats.Decisions;
				numDEF.Value=m_person.PlayerAttributes.PlayerStats.Defender;
				numDet.Value=m_person.PlayerAttributes.PlayerStats.Determination;
				numDM.Value=m_person.PlayerAttributes.PlayerStats.DefensiveMidfielder;
				numDir.Value=m_person.PlayerAttributes.PlayerStats.Dirtiness;
				numDri.Value=m_person.PlayerAttributes.PlayerStats.Dribbling;
				numEcc.Value=m_person.PlayerAttributes.PlayerStats.Eccentricity;
				numFin.Value=m_person.PlayerAttributes.PlayerStats.Finishing;
				numFir.Value=m_person.PlayerAttributes.PlayerStats.FirstTouch;
				numFla.Value=m_person.PlayerAttributes.PlayerStats.Flair;
				numFR.Value=m_person.PlayerAttributes.PlayerStats.FreeRole;
				numGK.Value=m_person.PlayerAttributes.PlayerStats.Goalkeeper;
				numHan.Value=m_person.PlayerAttributes.PlayerStats.Handling;
				numHea.Value=m_person.PlayerAttributes.PlayerStats.Heading;
				numImp.Value=m_person.PlayerAttributes.PlayerStats.ImportantMatches;
				numInf.Value=m_person.PlayerAttributes.PlayerStats.Influence;
				numInj.Value=m_person.PlayerAttributes.PlayerStats.InjuryProneness;
				numJum.Value=m_person.PlayerAttributes.PlayerStats.Jumping;
				numKic.Value=m_person.PlayerAttributes.PlayerStats.Kicking;
				numLF.Value=m_person.PlayerAttributes.PlayerStats.LeftFoot;
				numLSh.Value=m_person.PlayerAttributes.PlayerStats.LongShots;
				numLTh.Value=m_person.PlayerAttributes.PlayerStats.LongThrows;
				numM.Value=m_person.PlayerAttributes.PlayerStats.Midfielder;
				numMar.Value=m_person.PlayerAttributes.PlayerStats.Marking;
				numNat.Value=m_person.PlayerAttributes.PlayerStats.NaturalFitness;
				numOoO.Value=m_person.PlayerAttributes.PlayerStats.OneOnOne;
				numOtB.Value=m_person.PlayerAttributes.PlayerStats.OffTheBall;
				numPac.Value=m_person.PlayerAttributes.PlayerStats.Pace;
				numPas.Value=m_person.PlayerAttributes.PlayerStats.Passing;
				numPen.Value=m_person.PlayerAttributes.PlayerStats.Penalties;
				numPos.Value=m_person.PlayerAttributes.PlayerStats.Positioning;
				numRef.Value=m_person.PlayerAttributes.PlayerStats.Reflexes;
				numRF.Value=m_person.PlayerAttributes.PlayerStats.RightFoot;
				numRus.Value=m_person.PlayerAttributes.PlayerStats.RushingOut;
				numSet.Value=m_person.PlayerAttributes.PlayerStats.SetPieces;
				numST.Value=m_person.PlayerAttributes.PlayerStats.Attacker;
				numSta.Value=m_person.PlayerAttributes.PlayerStats.Stamina;
				numStr.Value=m_person.PlayerAttributes.PlayerStats.Strength;
				numSW.Value=m_person.PlayerAttributes.PlayerStats.Sweeper;
				numTac.Value=m_person.PlayerAttributes.PlayerStats.Tackling;
				numTea.Value=m_person.PlayerAttributes.PlayerStats.Teamwork;
				numTec.Value=m_person.PlayerAttributes.PlayerStats.Technical;
				numTen.Value=m_person.PlayerAttributes.PlayerStats.TendencyToPunch;
				numThr.Value=m_person.PlayerAttributes.PlayerStats.Throwing;
				numTIn.Value=m_person.PlayerAttributes.PlayerStats.ThrowIns;
				numVer.Value=m_person.PlayerAttributes.PlayerStats.Versatility;
				numWB.Value=m_person.PlayerAttributes.PlayerStats.Wingback;
				numWor.Value=m_person.PlayerAttributes.PlayerStats.WorkRate;
				numLeft.Value=m_person.PlayerAttributes.PlayerStats.LeftSide;
				numRight.Value=m_person.PlayerAttributes.PlayerStats.RightSide;
				numCentre.Value=m_person.PlayerAttributes.PlayerStats.Central;
			}
			else
			{
				// Removing the two player tabs hides their controls. Their unset values are never
				// saved, because the OK code is guarded by the same IsPlayer test.
				tabPersonDialog.Controls.Remove(tabPersonPlayer);
				tabPersonDialog.Controls.Remove(tabPersonPlayer2);
			}
			
			// non player
			if (m_person.IsNonPlayer)
			{
				// Non-player values are loaded and later saved under the same IsNonPlayer test. A
				// person can be both a player and a non-player, and then both tabs stay.
				numNonPlayerCurrentAbility.Value=m_person.NonPlayerAttributes.currentability;
				numNonPlayerCurrentReputation.Value=m_person.NonPlayerAttributes.currentreputation;
				numNonPlayerHomeReputation.Value=m_person.NonPlayerAttributes.homereputation;
				numNonPlayerPotentialAbility.Value=m_person.NonPlayerAttributes.potentialability;
				numNonplayerWorldReputation.Value=m_person.NonPlayerAttributes.worldreputation;
			}
			else
			{
				// Without non-player data its tab is removed. OK skips that block under the same
				// test.
				tabPersonDialog.Controls.Remove(tabPersonNonPlayer);
			}

			// official
			if (!m_person.IsOfficial)
			{
				// The official tab is kept only for officials. Nothing on it is read or written in
				// this file.
				tabPersonDialog.Controls.Remove(tabPersonOfficial);
			}


			// remove redundant tabs
			tabPersonDialog.Controls.Remove(tabPersonHistory);
			
		}

		//
		// ADD COMMANDS TO THE BUTTONS
		#region BUTTONS

		//
		// OK BUTTON
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Update all of the Person objects values
			if (cbPlayerNationality.SelectedIndex==-1)
			{
				// SelectedIndex is -1 when InitialiseDialog found no nation or when NotInList
				// cleared invalid typed text. Either way the person's nation is cleared.
				m_person.Nation=null;
			}
			else
			{
				m_person.Nation=(Nation)cbPlayerNationality.SelectedItem;
			}

			// The city follows the same rule as the nation: no selection stores null, otherwise
			// the bound City object itself.
			if (cbPlayerCity.SelectedIndex==-1)
			{
				m_person.CityOfBirth=null;
			}
			else
			{
				m_person.CityOfBirth=(City)cbPlayerCity.SelectedItem;
			}

			// The date is written into the existing DateOfBirth object's DateTime rather than
			// replacing the object.
			m_person.DateOfBirth.DateTime=dateDOB.Value;
			// The explicit decimal-to-byte conversion drops any fraction and throws
			// OverflowException outside 0..255. The same applies to every byte-cast control below.
			m_person.int_goals=(byte)numGoals.Value;
			m_person.int_caps=(byte)numCaps.Value;
			// mental attributes
			m_person.MentalAttributes.Adaptability=(byte)numMenAdapt.Value;
			m_person.MentalAttributes.Ambition=(byte)numMenAmb.Value;
			m_person.MentalAttributes.Controversy=(byte)numMenCont.Value;
			m_person.MentalAttributes.Loyalty=(byte)numMenLoy.Value;
			m_person.MentalAttributes.Pressure=(byte)numMenPress.Value;
			m_person.MentalAttributes.Professionalism=(byte)numMenProf.Value;
			m_person.MentalAttributes.Sportsmanship=(byte)numMenSport.Value;
			m_person.MentalAttributes.Temperament=(byte)numMenTemp.Value;
			
			
			// club contract
			if (grpClubContract.Enabled)
			{
				// Requires a job to be selected: with no selection SelectedValue is null, and the
				// unboxing cast to JobDescription throws. The club fields are written into
				// Contracts[0], the slot they were read from.
				m_person.ClubJob=(JobDescription)cbClubContractJob.SelectedValue;
				m_person.Contracts[0].Wage=(int)numClubContractWage.Value;
				m_person.Contracts[0].SquadNumber=(int)numClubContractSquadNumber.Value;
				m_person.ClubJobStarted.DateTime=dateClubContractJoined.Value;
				m_person.Contracts[0].EndDate.DateTime=dateClubContractEnd.Value;
			}
			
			// national contract
			if (grpNationContract.Enabled)
			{
				// The slot must be chosen exactly as in InitialiseDialog, so the edited values go
				// back into the contract they came from.
				int pSlot=0;
				
				// NationalSquad doesn't necessarily mean
				// this person has the contract in [0].
				if (m_person.Contracts.Length==2)
				{
					pSlot=1;
				}
				
				// Same precondition as the club job: a national job must be selected for this cast
				// to succeed.
				m_person.NationalJob=(JobDescription)cbNationContractJob.SelectedValue;
				m_person.Contracts[pSlot].Wage=(int)numNationContractEstimatedWage.Value;
				m_person.NationalJobStarted.DateTime=dateNationContractDateJoined.Value;
				m_person.Contracts[pSlot].EndDate.DateTime=dateNationContractEndDate.Value;
			}
			
			// player
			if (m_person.IsPlayer)
			{
				// The ability and reputation values are converted to short. That truncates any
				// fraction and throws OverflowException outside -32768..32767.
				m_person.PlayerAttributes.currentability=(short)numPlayerCurrAbility.Value;
				m_person.PlayerAttributes.potentialability=(short)numPlayerPotAbility.Value;
				m_person.PlayerAttributes.currentreputation=(short)numPlayerCurrentReputation.Value;
				m_person.PlayerAttributes.homereputation=(short)numPlayerHomeReputation.Value;
				m_person.PlayerAttributes.worldreputation=(short)numPlayerWorldReputation.Value;

				m_person.PlayerAttributes.PlayerStats.Acceleration=(byte)numAcc.Value;
				m_person.PlayerAttributes.PlayerStats.AerialAbility=(byte)numAer.Value;
				m_person.PlayerAttributes.PlayerStats.Aggression=(byte)numAgg.Value;
				m_person.PlayerAttributes.PlayerStats.Agility=(byte)numAgi.Value;
				m_person.PlayerAttributes.PlayerStats.AttackingMidfielder=(byte)numAM.Value;
				m_person.PlayerAttributes.PlayerStats.Anticipation=(byte)numAnt.Value;
				m_person.PlayerAttributes.PlayerStats.Balance=(byte)numBal.Value;
				m_person.PlayerAttributes.PlayerStats.Bravery=(byte)numBra.Value;
				m_person.PlayerAttributes.PlayerStats.CommandOfArea=(byte)numCoA.Value;
				m_person.PlayerAttributes.PlayerStats.Communication=(byte)numCom.Value;
				m_person.PlayerAttributes.PlayerStats.Consistency=(byte)numCon.Value;
				m_person.PlayerAttributes.PlayerStats.Corners=(byte)numCor.Value;
				m_person.PlayerAttributes.PlayerStats.Creativity=(byte)numCre.Value;
				m_person.PlayerAttributes.PlayerStats.Crossing=(byte)numCro.Value;
				m_person.PlayerAttributes.PlayerStats.Decisions=(byte)numDec.Value;
				m_person.PlayerAttributes.PlayerStats.Defender=(byte)numDEF.Value;
				m_person.PlayerAttributes.PlayerStats.Determination=(byte)numDet.Value;
				m_person.PlayerAttributes.PlayerStats.DefensiveMidfielder=(byte)numDM.Value;
				m_person.PlayerAttributes.PlayerStats.Dirtiness=(byte)numDir.Value;
				m_person.PlayerAttributes.PlayerStats.Dribbling=(byte)numDri.Value;
				m_person.PlayerAttributes.PlayerStats.Eccentricity=(byte)numEcc.Value;
				m_person.PlayerAttributes.PlayerStats.Finishing=(byte)numFin.Value;
				m_person.PlayerAttributes.PlayerStats.FirstTouch=(byte)numFir.Value;
				m_person.PlayerAttributes.PlayerStats.Flair=(byte)numFla.Value;
				m_person.PlayerAttributes.PlayerStats.FreeRole=(byte)numFR.Value;
				m_person.PlayerAttributes.PlayerStats.Goalkeeper=(byte)numGK.Value;
				m_person.PlayerAttributes.PlayerStats.Handling=(byte)numHan.Value;
				m_person.PlayerAttributes.PlayerStats.Heading=(byte)numHea.Value;
				m_person.PlayerAttributes.PlayerStats.ImportantMatches=(byte)numImp.Value;
				m_person.PlayerAttributes.PlayerStats.Influence=(byte)numInf.Value;
				m_person.PlayerAttributes.PlayerStats.InjuryProneness=(byte)numInj.Value;
				m_person.PlayerAttributes.PlayerStats.Jumping=(byte)numJum.Value;
				m_person.PlayerAttributes.PlayerStats.Kicking=(byte)numKic.Value;
				m_person.PlayerAttributes.PlayerStats.LeftFoot=(byte)numLF.Value;
				m_person.PlayerAttributes.PlayerStats.LongShots=(byte)numLSh.Value;
				m_person.PlayerAttributes.PlayerStats.LongThrows=(byte)numLTh.Value;
				m_person.PlayerAttributes.PlayerStats.Midfielder=(byte)numM.Value;
				m_person.PlayerAttributes.PlayerStats.Marking=(byte)numMar.Value;
				m_person.PlayerAttributes.PlayerStats.NaturalFitness=(byte)numNat.Value;
				m_person.PlayerAttributes.PlayerStats.OneOnOne=(byte)numOoO.Value;
				m_person.PlayerAttributes.PlayerStats.OffTheBall=(byte)numOtB.Value;
				m_person.PlayerAttributes.PlayerStats.Pace=(byte)numPac.Value;
				m_person.PlayerAttributes.PlayerStats.Passing=(byte)numPas.Value;
				m_person.PlayerAttributes.PlayerStats.Penalties=(byte)numPen.Value;
				m_person.PlayerAttributes.PlayerStats.Positioning=(byte)numPos.Value;
				m_person.PlayerAttributes.PlayerStats.Reflexes=(byte)numRef.Value;
				m_person.PlayerAttributes.PlayerStats.RightFoot=(byte)numRF.Value;
				m_person.PlayerAttributes.PlayerStats.RushingOut=(byte)numRus.Value;
				m_person.PlayerAttributes.PlayerStats.SetPieces=(byte)numSet.Value;
				m_person.PlayerAttributes.PlayerStats.Attacker=(byte)numST.Value;
				m_person.PlayerAttributes.PlayerStats.Stamina=(byte)numSta.Value;
				m_person.PlayerAttributes.PlayerStats.Strength=(byte)numStr.Value;
				m_person.PlayerAttributes.PlayerStats.Sweeper=(byte)numSW.Value;
				m_person.PlayerAttributes.PlayerStats.Tackling=(byte)numTac.Value;
				m_person.PlayerAttributes.PlayerStats.Teamwork=(byte)numTea.Value;
				m_person.PlayerAttributes.PlayerStats.Technical=(byte)numTec.Value;
				m_person.PlayerAttributes.PlayerStats.TendencyToPunch=(byte)numTen.Value;
				m_person.PlayerAttributes.PlayerStats.Throwing=(byte)numThr.Value;
				m_person.PlayerAttributes.PlayerStats.ThrowIns=(byte)numTIn.Value;
				m_person.PlayerAttributes.PlayerStats.Versatility=(byte)numVer.Value;
				m_person.PlayerAttributes.PlayerStats.Wingback=(byte)numWB.Value;
				m_person.PlayerAttributes.PlayerStats.WorkRate=(byte)numWor.Value;
				m_person.PlayerAttributes.PlayerStats.LeftSide=(byte)numLeft.Value;
				m_person.PlayerAttributes.PlayerStats.RightSide=(byte)numRight.Value;
				m_person.PlayerAttributes.PlayerStats.Central=(byte)numCentre.Value;
			}

			// non player
			if (m_person.IsNonPlayer)
			{
				// Written only under the same IsNonPlayer test that decided whether the non-player
				// tab was filled.
				m_person.NonPlayerAttributes.currentability=(short)numNonPlayerCurrentAbility.Value;
				m_person.NonPlayerAttributes.currentreputation=(short)numNonPlayerCurrentReputation.Value;
				m_person.NonPlayerAttributes.homereputation=(short)numNonPlayerHomeReputation.Value;
				m_person.NonPlayerAttributes.potentialability=(short)numNonPlayerPotentialAbility.Value;
				m_person.NonPlayerAttributes.worldreputation=(short)numNonplayerWorldReputation.Value;
			}

			// The caller reads DialogResult.OK to know the person was changed. By this point every
			// write has already happened.
			this.DialogResult=DialogResult.OK;
			this.Close();
		}

		//
		// CANCEL BUTTON
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// No field of m_person is touched on Cancel. Only btnOK_Click writes values back.
			this.DialogResult=DialogResult.Cancel;
			this.Close();
		}

		#endregion
		
		//
		// FORM LOAD
		private void frmPerson_Load(object sender, System.EventArgs e)
		{
			// The controls are filled here rather than in the constructor. This is why
			// InitialiseDialog empties jobDescriptions before adding the job entries.
			InitialiseDialog();
			// Removing tabs can change which page is current, so the General tab is selected
			// explicitly afterwards.
			tabPersonDialog.SelectedTab=tabPersonGeneral;
		}

		//
		// VALIDATION EVENT
		private void NotInList(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Handles the auto-complete combos' NotInList event: typed text that is not in the list
			// is rejected by clearing the box to no selection instead of keeping focus there.
			MessageBox.Show("Sorry - you must choose an item from the list or nothing", "ComboBox Error", 
				MessageBoxButtons.OK, MessageBoxIcon.Error);
			((SELVILIX.Forms.AutoCompleteComboBox)sender).SelectedIndex=-1;
			((SELVILIX.Forms.AutoCompleteComboBox)sender).Text="";

		}

		private void groupBox5_Enter(object sender, System.EventArgs e)
		{
		
		}
	}
}
