/*
 * Gates a multi-login feature on two INI files and loads the login lists from the second one.
 * ValidateLicense reads a launcher INI from the application directory, records a flag and a second
 * INI path in AppState, and succeeds only when that file exists and holds a matching value.
 * LoadLogins calls ValidateLicense first and then reads that same second file into a LoginProfile
 * kept in a shared static list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using App.Text;

namespace Launcher {
    internal class LicenseChecker {

        public static bool ValidateLicense() {
            try {

                IniFile launcherIni = new IniFile(AppDomain.CurrentDomain.BaseDirectory + StringTable.GetText158());

                // If this value does not match, zl is cleared and false is returned without
                // touching zg.
                if (launcherIni.ReadString(StringTable.GetText159(), StringTable.GetString797()) == StringTable.GetText26()) {
                    AppState.zl = true;
                    // zl stays true from here even when the file below is missing or its check
                    // fails, so callers cannot treat zl alone as success.
                    AppState.zg = AppDomain.CurrentDomain.BaseDirectory + launcherIni.ReadString(StringTable.GetText159(), StringTable.GetString798());
                    if (File.Exists(AppState.zg)) {

                        IniFile iniRoot = new IniFile(AppState.zg);

                        if (iniRoot.ReadString(StringTable.GetText3(), StringTable.GetString799()) == StringTable.GetText26()) {
                            return true;
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    AppState.zl = false;
                    return false;
                }
            } catch {
                AppState.zl = false;
            }
            return false;
        }
        /// <summary>
        /// Holds one parsed set of users and passwords plus two integers read from the INI;
        /// instances are gathered in the static MultLogins list.
        /// </summary>
        public class LoginProfile {

            private int onSystem;
            private int amount;
            private string[] users;
            private string[] passwords;

            /// <summary>
            /// Shared across all callers and never cleared here, so each successful LoadLogins call
            /// appends another profile, including duplicates.
            /// </summary>
            private static readonly List<LoginProfile> multLogins = new List<LoginProfile>();

            public static List<LoginProfile> MultLogins => multLogins;

            public int OnSystem {
                get => onSystem;
                set => onSystem = value;
            }

            public int Amount {
                get => amount;
                set => amount = value;
            }

            public string[] User {
                get => users;
                set => users = value;
            }

            public string[] Password {
                get => passwords;
                set => passwords = value;
            }

            public static void LoadLogins() {

                // Calling ValidateLicense here also refreshes AppState.zg, which is the path
                // opened on the next line.
                if (ValidateLicense()) {

                    IniFile ini = new IniFile(AppState.zg);

                    try {
                        // OnSystem is parsed from the same key that ValidateLicense just compared,
                        // so that value must also parse as an int or the catch swallows the
                        // failure and nothing is added.
                        LoginProfile muLogin = new LoginProfile() {
                            OnSystem = int.Parse(ini.ReadString(StringTable.GetText3(), StringTable.GetString799())),
                            Amount = int.Parse(ini.ReadString(StringTable.GetText3(), StringTable.GetString953()))
                        };

                        // Amount sizes both arrays; a negative Amount makes the array creation
                        // throw, which is caught, while zero gives empty arrays and a profile is
                        // still added.
                        muLogin.User = new string[muLogin.Amount];
                        muLogin.Password = new string[muLogin.Amount];

                        // INI keys are numbered from 1 but arrays from 0: with Amount 3, keys
                        // ending 1, 2 and 3 fill indices 0, 1 and 2.
                        for (var i = 1; i <= muLogin.Amount; i++) {
                            muLogin.User[i - 1] = ini.ReadString(StringTable.GetText3(), StringTable.GetText1() + i).Replace(StringTable.GetText5(), StringTable.GetString801());
                            muLogin.Password[i - 1] = ini.ReadString(StringTable.GetText3(), StringTable.GetText2() + i).Replace(StringTable.GetText5(), StringTable.GetString801());
                        }

                        // Adding comes last, so any parse or read failure earlier leaves the list
                        // unchanged.
                        MultLogins.Add(muLogin);
                    } catch {
                    }
                }
            }
        }
    }
}
