/*
 * Copies the program's current settings into the settings dialog and shows it. When the user
 * confirms with Yes, it writes the dialog's values back into userSettings, this form's own fields
 * and the default application settings. It then rebuilds the main window's tabs and reloads
 * contact lists to match. OpenSettings works on the SetSettings form instance, which it first
 * points back at this form and at the manager connection. frmMain_Resize and SaveSettings run
 * after the dialog closes, whether or not it was confirmed. Separately, the dialer buttons append
 * digits to the dial box and can echo each key press to the desk phone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using System.Net.Sockets;
using System.Media;
using Microsoft.Win32;
using System.Threading;
using System.Security.Cryptography;
using System.DirectoryServices;
using AsterNET.Manager;
using AsterNET.Manager.Action;
using AsterNET.Manager.Event;
using LicenseSpot.Framework;
using SolmeLix.Contacts;
using BrightIdeasSoftware;
using HubSpot.NET.Api.Contact;
using HubSpot.NET.Core;
using HubSpot.NET.Api.Contact.Dto;
using HubSpot.NET.Api.Company;
using HubSpot.NET.Api.Company.Dto;
using HubSpot.NET.Api.Owner;
using HubSpot.NET.Api.Owner.Dto;
using SharpUpdate;

using Timer = System.Threading.Timer;

namespace SolmeLix
{
    public partial class frmMain : Form, ISharpUpdatable
    {
        #region "SETTINGS Functions"

        /// <summary>
        /// Open Settings Function - allows users to specify certain settings. 
        /// </summary>
        /// <param name="page">A page of the Settings method to open</param>
        public void OpenSettings(int page) 
        {
            // One try covers every step, including the final save. An exception anywhere skips all
            // remaining steps and SaveSettings, and shows only the warning message at the end.
            try
            {
                // SetSettings is not created in this method, so its links back to this form and to
                // the manager are refreshed on every call before it is shown.
                SetSettings.mainfrm = this;
                SetSettings.managerinstance = manager;

                // Only pages 1, 2 and 5 select a tab. Any other value, including 0, leaves
                // whichever tab was selected last. Example: OpenSettings(2) selects TabPages[2],
                // the third tab.
                if (page ==1)
                {
                    SetSettings.tabControlSettings.SelectedTab = SetSettings.tabControlSettings.TabPages[1]; 
                }
                if (page == 2)
                {
                    SetSettings.tabControlSettings.SelectedTab = SetSettings.tabControlSettings.TabPages[2];
                }
                if (page == 5)
                {
                    SetSettings.tabControlSettings.SelectedTab = SetSettings.tabControlSettings.TabPages[5];
                }

                if (userSettings.HubSpotCompanyID.ToString() != null || userSettings.HubSpotCompanyID.ToString() != "")
                {
                    SetSettings.txtHubCompanyID.Text = userSettings.HubSpotCompanyID.ToString();
                }

                if (userSettings.LookupforCallout)
                {
                    SetSettings.cbLookupCallout.CheckState = CheckState.Checked;
                }
                else
                {
                    SetSettings.cbLookupCallout.CheckState = CheckState.Unchecked;
                }

              

                // The dialog's status list is rebuilt from copies of this form's rows, so the
                // dialog edits its own copy. Any exception while copying is swallowed and can
                // leave the dialog list only partly filled.
                SetSettings.lvStatus.Items.Clear();
                try
                {
                    foreach (ListViewItem item in this.lvStatus.Items)
                    {
                        SetSettings.lvStatus.Items.Add(item.CopyItem());
                    }
                }
                catch
                {

                }


                // Extension, DDI and name come from this form's own fields rather than from
                // userSettings, and the confirm path writes them back to the same fields.
                SetSettings.txtExtension.Text = UserExtension;
                SetSettings.txtDDI.Text = UserDDI;
                SetSettings.txtName.Text = UserName;

                // Only a true value is pushed to the checkbox. When the setting is false, the
                // checkbox keeps whatever state it already had.
                if (userSettings.LaunchonStart)
                {
                    SetSettings.cbLaunchonStart.Checked = userSettings.LaunchonStart;
                }

                // Same one-way pattern as launch-on-start: a false setting leaves the auto-update
                // checkbox untouched.
                if (userSettings.AutoUpdate)
                {
                    SetSettings.cbAutoUpdate.Checked = userSettings.AutoUpdate;
                }



                // The stored lookup method string maps to one radio button. The recognised values
                // are none, LDAP, Outlook, BG, HubSpot and MYOB, compared case-sensitively. Any
                // other string checks no button here.
                if (userSettings.LookupMethod == "none")
                {
                    SetSettings.radioLocal.Checked = true;
                }
                if (userSettings.LookupMethod == "LDAP")
                {
                    SetSettings.radioLDAP.Checked = true;
                }
                if (userSettings.LookupMethod == "Outlook")
                {
                    SetSettings.radioOutlook.Checked = true;
                }
                if (userSettings.LookupMethod == "BG")
                {
                    SetSettings.radioBG.Checked = true;
                }
                if (userSettings.LookupMethod == "HubSpot")
                {
                    SetSettings.radioHubspot.Checked = true;
                }
                if (userSettings.LookupMethod == "MYOB")
                {
                    SetSettings.radioMYOB.Checked = true;
                }
                // This checkbox state is compared with the stored GlobalSettings flag on confirm
                // to decide whether the shared settings folder needs seeding.
                SetSettings.cbApplySettingsAll.Checked = userSettings.GlobalSettings;


                // The dialog's LDAP tab strip is rebuilt from scratch each time. The first
                // connection's tab is always added; connections 2 to 4 are added further down only
                // when enabled.
                SetSettings.tcLDAP.TabPages.Clear();
                SetSettings.tcLDAP.TabPages.Add(SetSettings.tpLDAPCon1);

                //  1
                SetSettings.cbLDAPint.Checked = userSettings.LDAPEnable1;
                // All four connections' fields are filled whether or not each connection is
                // enabled, so a connection's stored values are already in place if the user
                // enables it in the dialog.
                SetSettings.txtLDAPip.Text = userSettings.LDAPIP1;
                SetSettings.txtLDAPdisplay1.Text = userSettings.LDAPName1;
                SetSettings.txtLDAPdn.Text = userSettings.LDAPDN1;
                SetSettings.txtLDAPuser.Text = userSettings.LDAPUser1;
                SetSettings.txtLDAPpass.Text = userSettings.LDAPPass1;

                //  2
                SetSettings.cbLDAPint2.Checked = userSettings.LDAPEnable2;
                SetSettings.txtLDAPip2.Text = userSettings.LDAPIP2;
                SetSettings.txtLDAPdisplay2.Text = userSettings.LDAPName2;
                SetSettings.txtLDAPdn2.Text = userSettings.LDAPDN2;
                SetSettings.txtLDAPuser2.Text = userSettings.LDAPUser2;
                SetSettings.txtLDAPpass2.Text = userSettings.LDAPPass2;

                //  3
                SetSettings.cbLDAPint3.Checked = userSettings.LDAPEnable3;
                SetSettings.txtLDAPip3.Text = userSettings.LDAPIP3;
                SetSettings.txtLDAPdisplay3.Text = userSettings.LDAPName3;
                SetSettings.txtLDAPdn3.Text = userSettings.LDAPDN3;
                SetSettings.txtLDAPuser3.Text = userSettings.LDAPUser3;
                SetSettings.txtLDAPpass3.Text = userSettings.LDAPPass3;

                //  4
                SetSettings.cbLDAPint4.Checked = userSettings.LDAPEnable4;
                SetSettings.txtLDAPip4.Text = userSettings.LDAPIP4;
                SetSettings.txtLDAPdisplay4.Text = userSettings.LDAPName4;
                SetSettings.txtLDAPdn4.Text = userSettings.LDAPDN4;
                SetSettings.txtLDAPuser4.Text = userSettings.LDAPUser4;
                SetSettings.txtLDAPpass4.Text = userSettings.LDAPPass4;



                if (userSettings.LDAPEnable2)
                {
                    SetSettings.tcLDAP.TabPages.Add(SetSettings.tpLDAPCon2);
                }
                if (userSettings.LDAPEnable3)
                {
                    SetSettings.tcLDAP.TabPages.Add(SetSettings.tpLDAPCon3);
                }
                if (userSettings.LDAPEnable4)
                {
                    SetSettings.tcLDAP.TabPages.Add(SetSettings.tpLDAPCon4);
                }
                // This test is true unless connections 2, 3 and 4 are all enabled. So the
                // add-connection tab is appended after the enabled tabs while any of those three
                // is still off.
                if((!userSettings.LDAPEnable4 || !userSettings.LDAPEnable2 || !userSettings.LDAPEnable3) || !userSettings.LDAPEnable4)
                {
                    SetSettings.tcLDAP.TabPages.Add(SetSettings.tpAddLDAP);
                }
              

                   

                // Phone integration, dialing-format and window options are copied one to one from
                // userSettings into the matching dialog controls.
                SetSettings.cbYealinkIntegration.Checked = userSettings.YealinkIntegration;
                SetSettings.cbYealinkAnswerButton.Checked = userSettings.YealinkAnswerButton;
                SetSettings.cbYealinkAutoAnswer.Checked = userSettings.YealinkAutoAnswer;
                SetSettings.txtYealinkIPAddress.Text = userSettings.YealinkIP;
                SetSettings.txtPhoneUser.Text = userSettings.YealinkUser;
                SetSettings.txtPhonePass.Text = userSettings.YealinkPass;
                SetSettings.cbClose2Tray.Checked = userSettings.Close2Tray;
                SetSettings.txtYealinkDelay.Text = userSettings.YealinkDelay;
                SetSettings.cbAreaCodeAdd.Checked = userSettings.AreaCodeAdd;
                SetSettings.cbCountryRemove.Checked = userSettings.CountryCodeRepalce;
                SetSettings.cbReplacePlus.Checked = userSettings.PlusReplace;
                SetSettings.cbDialer.Checked = userSettings.EnableDialer;
                SetSettings.cbMyStatus.Checked = userSettings.EnableMyStatus;

                SetSettings.cbEnableHubSpot.Checked = userSettings.HubSpotInt;
                SetSettings.cbHubSpotLogger.Checked = userSettings.HSLogger;
                SetSettings.cbAddUnkown.Checked = userSettings.HSUknown;

                // The two HubSpot popup forms get their countdown counters reset to the stored
                // times. The matching maximum values are set only on confirm.
                HubSpotAddUnkownfrm.autocount = userSettings.HSUnkownTime;
                HubSpotLoggerfrm.autocount = userSettings.HSLoggerTime;



                SetSettings.txtAreaCode.Text = userSettings.AreaCode;
                SetSettings.txtCountryCode.Text = userSettings.CountryCode;

                // Contact-source flags are passed as dialog properties, not checkboxes. HubSpot is
                // set both ways, but All, Outlook and Local are only ever set true here. A false
                // stored value leaves those properties as they were.
                if (userSettings.ContactsHubSpot)
                {
                    SetSettings.SourceContactsHubSpot = true;
                }
                else
                {
                    SetSettings.SourceContactsHubSpot = false;
                }


                if (userSettings.ContactsAll)
                {
                    SetSettings.SourceContactsall = true;
                }
                if (userSettings.ContactsOutlook)
                {
                    SetSettings.SourceContactsOutlook = true;
                }
                if (userSettings.ContactsLocal)
                {
                    SetSettings.SourceContactsLocal = true;
                }
               
                if (userSettings.HSLogIncomming)
                {
                    SetSettings.cbHSLogInc.Checked = true;
                }
                else
                {
                    SetSettings.cbHSLogInc.Checked = false;
                }

                if (userSettings.HSLogOutgoing)
                {
                    SetSettings.cbHSLogOut.Checked = true;
                }
                else
                {
                    SetSettings.cbHSLogOut.Checked = false;
                }

                // A stored API value of "none" means no key, and in that case the text box keeps
                // its current text.
                if (userSettings.HubSpotAPI != "none")
                {
                    SetSettings.txtHubSpotAPI.Text = userSettings.HubSpotAPI;
                }


                // NumericUpDown.Value throws if the stored number lies outside the control's
                // Minimum to Maximum range. That jumps to the outer catch and abandons the whole
                // call, dialog included.
                SetSettings.udAddNumber.Value = Convert.ToDecimal(userSettings.HSUnkownTime);
                SetSettings.udLogger.Value = Convert.ToDecimal(userSettings.HSLoggerTime);

               
                if (userSettings.HubSpotCompanyID.ToString() != null)
                {
                    SetSettings.txtHubCompanyID.Text = userSettings.HubSpotCompanyID.ToString();
                }
              
                // An owner id of 0 is treated as no owner chosen, so the combo text is set only
                // for a non-zero id.
                if (userSettings.HubSpotOwner != 0)
                {
                    SetSettings.comboOwners.Text = userSettings.HubSpotOwnerString;
                }

                SetSettings.cbHide.Checked = userSettings.HideDisconnected;

                if (userSettings.AlwaysOnTop)
                {
                    SetSettings.cbAlwaysOnTop.Checked = true;
                }
                else
                {
                    SetSettings.cbAlwaysOnTop.Checked = false;
                }


                // Source list rows are addressed by fixed index: 0 Local, 1 LDAP, 2 Outlook, 4
                // HubSpot, 5 All; row 3 is not touched. The list must hold at least six rows, or
                // the indexer throws.
                SetSettings.lvSourceContacts.Items[5].Checked = userSettings.ContactsAll;
                SetSettings.lvSourceContacts.Items[4].Checked = userSettings.ContactsHubSpot;
                SetSettings.lvSourceContacts.Items[2].Checked = userSettings.ContactsOutlook;
                SetSettings.lvSourceContacts.Items[1].Checked = userSettings.ContactsLDAP;
                SetSettings.lvSourceContacts.Items[0].Checked = userSettings.ContactsLocal;



                // Opacity is stored as a fraction and shown as a percentage. For example, 0.85 is
                // shown as 85, and the confirm path divides by 100 to turn it back into 0.85.
                SetSettings.NumOpac.Value = Convert.ToDecimal(userSettings.Opacity * 100);
                SetSettings.NumOpacPopup.Value = Convert.ToDecimal(userSettings.OpacityPopup * 100);

                // Only a Yes result applies the dialog's values. Any other result skips this
                // block, but the resize and save after it still run.
                if (SetSettings.ShowDialog() == DialogResult.Yes)
                {
                    
                        try
                        {
                            // The main status list is replaced with copies of the dialog's rows.
                            // An exception while copying is swallowed and can leave the main list
                            // partly filled.
                            lvStatus.Items.Clear();

                            foreach (ListViewItem item in SetSettings.lvStatus.Items)
                            {
                                lvStatus.Items.Add(item.CopyItem());
                            }
                        }
                        catch
                        {
                        }

                        // The extension and DDI are updated in this form's fields first, then
                        // copied into the default application settings. The PBX connection fields
                        // are copied there unchanged.
                        UserExtension = SetSettings.txtExtension.Text;
                        UserDDI = SetSettings.txtDDI.Text;
                        Properties.Settings.Default.UserExtension = UserExtension;
                        Properties.Settings.Default.UserDDI = UserDDI;
                        Properties.Settings.Default.PBXIP = PBXIP;
                        Properties.Settings.Default.PBXPort = PBXPort;
                        Properties.Settings.Default.PBXUser = PBXUser;
                        Properties.Settings.Default.PBXPass = PBXPass;
                        UserName = SetSettings.txtName.Text;


                    // Country and area codes go both into userSettings and into this form's own
                    // fields, so number formatting elsewhere sees the new values without rereading
                    // the settings.
                    userSettings.CountryCode = SetSettings.txtCountryCode.Text;
                    userSettings.AreaCode =  SetSettings.txtAreaCode.Text;
                    CountryCode = userSettings.CountryCode;
                    AreaCode = userSettings.AreaCode;
                    userSettings.PlusReplace = SetSettings.cbReplacePlus.Checked;
                    userSettings.AreaCodeAdd = SetSettings.cbAreaCodeAdd.Checked;

                    userSettings.YealinkIntegration = SetSettings.cbYealinkIntegration.Checked;
                    userSettings.YealinkAnswerButton = SetSettings.cbYealinkAnswerButton.Checked;
                    userSettings.YealinkAutoAnswer = SetSettings.cbYealinkAutoAnswer.Checked;
                    userSettings.YealinkIP = SetSettings.txtYealinkIPAddress.Text;
                    userSettings.YealinkUser = SetSettings.txtPhoneUser.Text;
                    userSettings.YealinkPass = SetSettings.txtPhonePass.Text;

                    //  1
                    userSettings.LDAPEnable1 = SetSettings.cbLDAPint.Checked;
                    userSettings.LDAPIP1 = SetSettings.txtLDAPip.Text;
                    userSettings.LDAPDN1 = SetSettings.txtLDAPdn.Text;
                    userSettings.LDAPUser1 = SetSettings.txtLDAPuser.Text;
                    userSettings.LDAPPass1 = SetSettings.txtLDAPpass.Text;

                    //  2
                    userSettings.LDAPEnable2 = SetSettings.cbLDAPint2.Checked;
                    userSettings.LDAPIP2 = SetSettings.txtLDAPip2.Text;
                    userSettings.LDAPDN2 = SetSettings.txtLDAPdn2.Text;
                    userSettings.LDAPUser2 = SetSettings.txtLDAPuser2.Text;
                    userSettings.LDAPPass2 = SetSettings.txtLDAPpass2.Text;

                    //  3
                    userSettings.LDAPEnable3 = SetSettings.cbLDAPint3.Checked;
                    userSettings.LDAPIP3 = SetSettings.txtLDAPip3.Text;
                    userSettings.LDAPDN3 = SetSettings.txtLDAPdn3.Text;
                    userSettings.LDAPUser3 = SetSettings.txtLDAPuser3.Text;
                    userSettings.LDAPPass3 = SetSettings.txtLDAPpass3.Text;

                    //  4
                    userSettings.LDAPEnable4 = SetSettings.cbLDAPint4.Checked;
                    userSettings.LDAPIP4 = SetSettings.txtLDAPip4.Text;
                    userSettings.LDAPDN4 = SetSettings.txtLDAPdn4.Text;
                    userSettings.LDAPUser4 = SetSettings.txtLDAPuser4.Text;
                    userSettings.LDAPPass4 = SetSettings.txtLDAPpass4.Text;

                    // Turning apply-to-all on while the stored flag is still off seeds a shared
                    // folder under ProgramData with four ini files from the per-user application
                    // data folder. A file is copied only when the shared copy is missing and the
                    // per-user one exists, so shared files already present are never overwritten.
                    if (SetSettings.cbApplySettingsAll.Checked)
                    {
                        if (userSettings.GlobalSettings != true)
                        {
                            if (!Directory.Exists(@"C:\ProgramData\SyvivikVOIP\"))
                            {
                                Directory.CreateDirectory(@"C:\ProgramData\SyvivikVOIP\");
                            }

                            if (!File.Exists(@"C:\ProgramData\SyvivikVOIP\CTI.ini"))
                            {
                                if(File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini"))
                                {
                                    File.Copy(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\CTI.ini", @"C:\ProgramData\SyvivikVOIP\CTI.ini");
                                }
                               
                            }

                            if (!File.Exists(@"C:\ProgramData\SyvivikVOIP\Local.ini"))
                            {
                                if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini"))
                                {
                                    File.Copy(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\Local.ini", @"C:\ProgramData\SyvivikVOIP\Local.ini");
                                }
                                
                            }

                            if (!File.Exists(@"C:\ProgramData\SyvivikVOIP\History.ini"))
                            {
                                if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini"))
                                {
                                    File.Copy(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\History.ini", @"C:\ProgramData\SyvivikVOIP\History.ini");
                                }
                                
                            }

                            if (!File.Exists(@"C:\ProgramData\SyvivikVOIP\UserSettings.ini"))
                            {
                                if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\UserSettings.ini"))
                                {
                                    File.Copy(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\TricomVOIP\UserSettings.ini", @"C:\ProgramData\SyvivikVOIP\UserSettings.ini");
                                }
                                
                            }

                        }
                    }


                     // The flag is stored only after the seeding step, because the test above
                     // relies on its previous value to detect the first switch-on.
                     userSettings.GlobalSettings = SetSettings.cbApplySettingsAll.Checked;

                    try
                    {
                        // A display name is applied, both to userSettings and to the main form's
                        // tab caption, only when it has two or more characters. Example: "HQ" is
                        // applied but "H" is not, so one-character or empty entries keep the old
                        // name. Exceptions here are swallowed.
                        if (SetSettings.txtLDAPdisplay1.Text.Count() > 1)
                        {
                            userSettings.LDAPName1 = SetSettings.txtLDAPdisplay1.Text;
                            this.tpLDAP1.Text = SetSettings.txtLDAPdisplay1.Text;
                        }

                        if (SetSettings.txtLDAPdisplay2.Text.Count() > 1)
                        {
                            userSettings.LDAPName2 = SetSettings.txtLDAPdisplay2.Text;
                            this.tpLDAP2.Text = SetSettings.txtLDAPdisplay2.Text;
                        }

                        if (SetSettings.txtLDAPdisplay3.Text.Count() > 1)
                        {
                            userSettings.LDAPName3 = SetSettings.txtLDAPdisplay3.Text;
                            this.tpLDAP3.Text = SetSettings.txtLDAPdisplay3.Text;
                        }

                        if (SetSettings.txtLDAPdisplay4.Text.Count() > 1)
                        {
                            userSettings.LDAPName4 = SetSettings.txtLDAPdisplay4.Text;
                            this.tpLDAP4.Text = SetSettings.txtLDAPdisplay4.Text;
                        }
                    }
                    catch
                    {

                    }
                    //if LDAP enabled then add tabs
                    if (userSettings.LDAPEnable1 != true)
                    {
                        // Each connection's tab on the main form is shown or hidden to match its
                        // enabled flag. Connections 2 to 4 repeat this pattern. The Contains
                        // checks keep a tab from being added twice or removed when absent.
                        if (tcLDAP.TabPages.Contains(this.tpLDAP1))
                        {
                            tcLDAP.TabPages.Remove(this.tpLDAP1);
                        }
                    }
                    else
                    {
                        if (tcLDAP.TabPages.Contains(this.tpLDAP1) != true)
                        {
                            this.tcLDAP.TabPages.Add(tpLDAP1);
                        }
                    }

                    if (userSettings.LDAPEnable2 != true)
                    {
                        if (tcLDAP.TabPages.Contains(this.tpLDAP2))
                        {
                            tcLDAP.TabPages.Remove(this.tpLDAP2);
                        }
                    }
                    else
                    {
                        if (tcLDAP.TabPages.Contains(this.tpLDAP2) != true)
                        {
                            this.tcLDAP.TabPages.Add(tpLDAP2);
                        }
                    }

                    if (userSettings.LDAPEnable3 != true)
                    {
                        if (tcLDAP.TabPages.Contains(this.tpLDAP3))
                        {
                            tcLDAP.TabPages.Remove(this.tpLDAP3);
                        }
                    }
                    else
                    {
                        if (tcLDAP.TabPages.Contains(this.tpLDAP3) != true)
                        {
                            this.tcLDAP.TabPages.Add(tpLDAP3);
                        }
                    }

                    if (userSettings.LDAPEnable4 != true)
                    {
                        if (tcLDAP.TabPages.Contains(this.tpLDAP4))
                        {
                            tcLDAP.TabPages.Remove(this.tpLDAP4);
                        }
                    }
                    else
                    {
                        if (tcLDAP.TabPages.Contains(this.tpLDAP4) != true)
                        {
                            this.tcLDAP.TabPages.Add(tpLDAP4);
                        }
                    }

                    // When no connection is enabled, the whole LDAP page is taken off the contacts
                    // tab control through RemoveTabPage rather than a direct Remove.
                    if (!userSettings.LDAPEnable1 && !userSettings.LDAPEnable2 && !userSettings.LDAPEnable3 && !userSettings.LDAPEnable4)
                    {
                        if (tabControlContacts.TabPages.Contains(this.tpLDAP))
                        {
                            RemoveTabPage(this.tabControlContacts, this.tpLDAP);
                        }
                    }

                    // A connection's contact list is loaded here only while its LoadingLDAP flag
                    // is true; a false flag skips the reload. Connections 2 to 4 follow the same
                    // rule.
                    if (userSettings.LDAPEnable1)
                    {
                        if (LoadingLDAP1 != false)
                        {
                            LoadLDAPContactList(1);
                        }
                    }
                    if (userSettings.LDAPEnable2)
                    {
                        if (LoadingLDAP2 != false)
                        {
                            LoadLDAPContactList(2);
                        }
                    }
                    if (userSettings.LDAPEnable3)
                    {
                        if (LoadingLDAP3 != false)
                        {
                            LoadLDAPContactList(3);
                        }
                    }
                    if (userSettings.LDAPEnable4)
                    {
                        if (LoadingLDAP4 != false)
                        {
                            LoadLDAPContactList(4);
                        }
                    }

                   userSettings.CountryCodeRepalce = SetSettings.cbCountryRemove.Checked;
                    // The decimal is divided before conversion, so the fraction survives. For
                    // example, 85 / 100 gives 0.85, and only then becomes a double.
                    userSettings.Opacity = Convert.ToDouble(SetSettings.NumOpac.Value / 100);
                    userSettings.OpacityPopup = Convert.ToDouble(SetSettings.NumOpacPopup.Value / 100);

                    
                    // The new values are mirrored into the dialog's own fields, and the opacities
                    // are applied at once to this form and to the caller-ID popup.
                    SetSettings.opacityPopup = userSettings.OpacityPopup;
                    this.Opacity = userSettings.Opacity;
                    SetSettings.opacity = this.Opacity;
                    CallerIDfrm.Opacity = userSettings.OpacityPopup;
                    userSettings.YealinkDelay = SetSettings.txtYealinkDelay.Text;
                    userSettings.Close2Tray = SetSettings.cbClose2Tray.Checked;
                    SetSettings.close2Tray = SetSettings.cbClose2Tray.Checked;

                    userSettings.EnableDialer = SetSettings.cbDialer.Checked;
                    userSettings.EnableMyStatus = SetSettings.cbMyStatus.Checked;
                    SetSettings.enabledialer = SetSettings.cbDialer.Checked;
                    SetSettings.enablemystatus = SetSettings.cbMyStatus.Checked;


                    // Spinner values become whole numbers through Convert.ToInt32, which rounds a
                    // fractional decimal to the nearest even integer at .5. The same values become
                    // the popups' maximum countdowns.
                    userSettings.HSLoggerTime = Convert.ToInt32(SetSettings.udLogger.Value);
                    userSettings.HSUnkownTime = Convert.ToInt32(SetSettings.udAddNumber.Value);
                    SetSettings.hSLoggerTime = userSettings.HSLoggerTime;
                    SetSettings.hSUnkownTime = userSettings.HSUnkownTime;
                    HubSpotAddUnkownfrm.Maxautocount = userSettings.HSUnkownTime;
                    HubSpotLoggerfrm.Maxautocount = userSettings.HSLoggerTime;


                    // The bottom tab strip is emptied and refilled with the dialer tab before the
                    // status tab. Its order is therefore fixed no matter what it held before, and
                    // it is empty when both are off.
                    tabControlBottom.TabPages.Clear();
                    if (userSettings.EnableDialer)
                    {
                        tabControlBottom.TabPages.Add(tpDialer);
                    }

                    if (userSettings.EnableMyStatus)
                    {
                        tabControlBottom.TabPages.Add(tpMystatus);
                    }

                    // Close-to-tray removes the window from the taskbar; turning it off puts the
                    // window back.
                    if (userSettings.Close2Tray)
                    {
                        this.ShowInTaskbar = false;
                    }
                    else
                    {
                        this.ShowInTaskbar = true;
                    }

                    // The radio buttons are tested one after another, and a later match would
                    // overwrite an earlier one. If none is checked, the stored lookup method keeps
                    // its old value.
                    if (SetSettings.radioLocal.Checked)
                    {
                        userSettings.LookupMethod = "none";
                    }
                    if (SetSettings.radioLDAP.Checked)
                    {
                        userSettings.LookupMethod = "LDAP";
                    }
                    if (SetSettings.radioOutlook.Checked)
                    {
                        userSettings.LookupMethod = "Outlook";
                    }
                    if (SetSettings.radioHubspot.Checked)
                    {
                        userSettings.LookupMethod = "HubSpot";
                    }
                    if (SetSettings.radioBG.Checked)
                    {
                        userSettings.LookupMethod = "BG";
                    }
                    if(SetSettings.radioMYOB.Checked)
                    {
                        userSettings.LookupMethod = "MYOB";
                    }

                 
                    userSettings.HubSpotInt = SetSettings.cbEnableHubSpot.Checked;
                    userSettings.LookupforCallout = SetSettings.cbLookupCallout.Checked;
                    userSettings.HSUknown = SetSettings.cbAddUnkown.Checked;
                    userSettings.HSUnkownTime = Convert.ToInt32(SetSettings.udAddNumber.Value);
                    userSettings.HSLogger = SetSettings.cbHubSpotLogger.Checked;
                    // Convert.ToInt64 turns a null owner id into 0, which is the value the open
                    // path treats as no owner.
                    userSettings.HubSpotOwner = Convert.ToInt64(SetSettings.HubspotOwnerID);
                    userSettings.HubSpotOwnerString = SetSettings.comboOwners.Text;
                    userSettings.HSLogIncomming = SetSettings.cbHSLogInc.Checked;
                    userSettings.HSLogOutgoing = SetSettings.cbHSLogOut.Checked;



                    // The API key is replaced only by text longer than five characters. Shorter
                    // text, including an empty box, keeps the stored key.
                    if (SetSettings.txtHubSpotAPI.Text.Length > 5)
                    {
                        userSettings.HubSpotAPI = SetSettings.txtHubSpotAPI.Text;
                    }
                    // An empty company id keeps the stored one. A non-numeric id makes
                    // Convert.ToInt64 throw, which skips every later step and the save.
                    if (!string.IsNullOrEmpty(SetSettings.CompanyID))
                    {
                        HubSpotCompanyID = SetSettings.CompanyID;
                        userSettings.HubSpotCompanyID = Convert.ToInt64(HubSpotCompanyID);
                    }
                    if (SetSettings.HubspotOwnerID != null)
                    {
                        UserHubSpotOwner = Convert.ToInt64(SetSettings.HubspotOwnerID);
                    }


                    userSettings.LaunchonStart = SetSettings.cbLaunchonStart.Checked;
                    SetSettings.launchonStart = SetSettings.cbLaunchonStart.Checked;
                    // The Run registry entry is written or deleted on every confirm, to match the
                    // checkbox, even if the checkbox did not change.
                    SetLaunchOnStart(userSettings.LaunchonStart);
                    userSettings.AutoUpdate = SetSettings.cbAutoUpdate.Checked;
                    SetSettings.autoUpdate = userSettings.AutoUpdate;

                    // Hiding disconnected extensions triggers an immediate GetExtensionState(true)
                    // refresh. Turning it off only stores the flag.
                    if (SetSettings.cbHide.CheckState == CheckState.Checked)
                    {
                        SetSettings.hideDisconnected = true;
                        userSettings.HideDisconnected = true;
                        GetExtensionState(true);
                    }
                    else
                    {
                        SetSettings.hideDisconnected = false;
                        userSettings.HideDisconnected = false;
                    }


                    // TopMost is applied to the window at once, as well as being stored.
                    if (SetSettings.cbAlwaysOnTop.CheckState == CheckState.Checked)
                    {
                        SetSettings.alwaysOnTop = true;
                        userSettings.AlwaysOnTop = true;
                        this.TopMost = true;
                    }
                    else
                    {
                        SetSettings.alwaysOnTop = false;
                        userSettings.AlwaysOnTop = false;
                        this.TopMost = false;
                    }


                    //if at least one source is on, then reset contacts
                    if (SetSettings.SourceContactsLDAP || SetSettings.SourceContactsLocal || SetSettings.SourceContactsOutlook || SetSettings.SourceContactsHubSpot)
                    {
                        // When any of these sources is chosen, the contacts tab control is cleared
                        // here and refilled by the blocks below. With none chosen, the per-source
                        // flags are switched off and the contact source button is shown instead.
                        userSettings.SetContacts = true;
                        tabControlContacts.Visible = true;
                        btnContactSource.Visible = false;
                        this.btnContactSource.Visible = false;
                        tabControlContacts.TabPages.Clear();
                    }
                    else
                    {
                        userSettings.ContactsLocal = false;
                        userSettings.ContactsLDAP = false;
                        userSettings.ContactsOutlook = false;
                        userSettings.ContactsFavorites = false;
                        userSettings.SetContacts = false;
                        btnContactSource.Visible = true;
                        tabControlContacts.Visible = false;

                    }

                    // Source tabs are added in the order of these blocks: Local, All, HubSpot,
                    // LDAP, Outlook. That order is the tab order the user sees. Each list loads
                    // only while its Loading flag is true.
                    if (SetSettings.SourceContactsLocal)
                    {
                        this.tabControlContacts.TabPages.Add(tpLocal);
                        userSettings.ContactsLocal = true;
                        if (LoadingLocal != false)
                        {
                            LoadLocalContactList();
                        }
                    }
                    else
                    {
                        userSettings.ContactsLocal = false;
                    }

                    
                    // All is loaded after Local but before HubSpot and Outlook in this sequence.
                    // LoadAllContacts reads whatever the Local, Outlook and LDAP list views hold
                    // at this moment.
                    if (SetSettings.SourceContactsall)
                    {
                        this.tabControlContacts.TabPages.Add(this.tpAll);
                        userSettings.ContactsAll = true;

                        if (LoadingAll != false)
                        {
                            LoadAllContacts();
                        }
                    }
                    else
                    {
                        userSettings.ContactsAll = false;
                    }

                    if (SetSettings.SourceContactsHubSpot)
                    {
                        this.tabControlContacts.TabPages.Add(this.tpHubSpot);

                        if (LoadingHubSpot != false)
                        {
                            LoadContactsHubSpot();
                        }

                        userSettings.ContactsHubSpot = true;
                    }
                    else
                    {
                        userSettings.ContactsHubSpot = false;
                    }

                    // LDAP lists are not loaded in this block; each connection was handled by the
                    // per-connection calls above.
                    if (SetSettings.SourceContactsLDAP)
                    {
                        this.tabControlContacts.TabPages.Add(this.tpLDAP);
                        userSettings.ContactsLDAP = true;
                    }
                    else
                    {
                        userSettings.ContactsLDAP = false;
                    }

                    if (SetSettings.SourceContactsOutlook)
                    {
                        userSettings.ContactsOutlook = true;
                        this.tabControlContacts.TabPages.Add(this.tpOutlook);

                        if (LoadingOutlook != false)
                        {
                            LoadOutlookContacts();
                        }
                    }
                    else
                    {
                        userSettings.ContactsOutlook = false;
                    }

                }


                // These two calls run whether or not the dialog was confirmed, as long as nothing
                // above threw.
                frmMain_Resize(this, EventArgs.Empty);
                SaveSettings();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The settings were not all applied and not saved: " + ex.Message, "Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void SetLaunchOnStart(bool isChecked)
        {
            // CreateSubKey opens the current user's Run key for writing and creates it if it is
            // absent. A value there holding the executable path makes Windows start the program at
            // logon.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            // Removing the value is wrapped in an empty catch because DeleteValue throws when the
            // value does not exist, as it does when the option was never on.
            if (isChecked)
            { rk.SetValue("SyvivikVoIP", Application.ExecutablePath); }
            else
            { try { rk.DeleteValue("SyvivikVoIP"); } catch { } }
            rk.Close();
        }

        #endregion



        #region "Load From Individual List Views"
        /// <summary>
        /// Adds contacts to the All Contacts list, must be last to load
        /// </summary>
        internal void LoadAllContacts()
        {
            // SetObjects binds the view to the all-contacts list as it stands. GetAllContacts then
            // appends to allContactInstance, and each contact it returns is added to the view.
            this.olvAllContacts.SetObjects(this.allContactInstance.AllContactsList);
            foreach (AllContact contact in GetAllContacts())
            {
                this.olvAllContacts.AddObject(contact);
            }

            // Clearing the flag stops OpenSettings from calling this method again on later
            // confirms.
            LoadingAll = false;
        }

        internal List<AllContact> GetAllContacts()
        {
            // Extensions from the status list are added first, in every case. Other views are
            // added only for sources switched on, and each LDAP view only when both the LDAP
            // source and that connection are enabled.
            allContactInstance.AddExtListContacts(this.lvStatus);

            if (userSettings.ContactsOutlook)
            {
                allContactInstance.AddListContacts(this.lvContactsOutlook);
            }
            if (userSettings.ContactsLocal)
            {
                allContactInstance.AddListContacts(this.lvContactsLocal);
            }
            if (userSettings.ContactsLDAP)
            {
                if (userSettings.LDAPEnable1)
                {
                    allContactInstance.AddListContacts(this.lvContactsLDAP);
                }
                if (userSettings.LDAPEnable2)
                {
                    allContactInstance.AddListContacts(this.lvContactsLDAP2);
                }
                if (userSettings.LDAPEnable3)
                {
                    allContactInstance.AddListContacts(this.lvContactsLDAP3);
                }
                if (userSettings.LDAPEnable4)
                {
                    allContactInstance.AddListContacts(this.lvContactsLDAP4);
                }
            }

            // The result is allContactInstance's AllContactsList after all the additions above.
            return allContactInstance.AllContactsList;
        }

        #endregion

        #region "Dialer and Yealink Stuff" 

      

        private void tabPage7_Click(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// Each digit button appends its digit to the dial box. With phone integration on, it also
        /// sends the same key to the phone at the stored IP using the stored user and password.
        /// Buttons 2 to 9 follow this pattern.
        /// </summary>
        private void btnNumber1_Click(object sender, EventArgs e)
        {
            // The digit is added to the box before the phone call, so the box updates even if the
            // phone request fails.
            this.txtDialerNumber.Text += "1";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress1(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber2_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text += "2";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress2(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber3_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text += "3";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress3(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber4_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text += "4";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress4(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber5_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text += "5";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress5(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber6_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text += "6";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress6(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber7_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text += "7";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress7(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber8_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text += "8";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress8(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

        private void btnNumber9_Click(object sender, EventArgs e)
        {
            this.txtDialerNumber.Text += "9";
            if (userSettings.YealinkIntegration)
            {
                YealinkIntance.YealinkPress9(userSettings.YealinkIP, userSettings.YealinkUser, userSettings.YealinkPass);
            }
        }

       
        #endregion
    }
}
