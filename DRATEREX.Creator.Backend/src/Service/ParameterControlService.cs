/*
 * Reads and writes the parameter-control list as XML and checks it before use. Loading does not
 * write into a view model. It hands the parsed list to the rest of the program as a
 * ParameterControlsLoadedMessage on the default messenger. Saving and validation both read the
 * ParameterControlViewModel registered in SimpleIoc.Default, so that view model must be registered
 * before either is called. Validate first drops an untouched trailing entry, then counts missing
 * or malformed fields by kind and checks that display names are unique. IsUniqueDisplayName runs
 * the same uniqueness test for one entry that is being edited.
 */
using DRATEREX.Creator.Backend.Model;
using DRATEREX.Creator.Backend.Model.Lists;
using DRATEREX.Creator.Backend.Type.Data;
using DRATEREX.Creator.Backend.ViewModel;
using DRATEREX.Creator.Backend.ViewModel.Messages;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace DRATEREX.Creator.Backend.Service {

    public static class ParameterControlService {

        /// <summary>
        /// Uses the fixed controls file path from FilePaths; the overload below does the work.
        /// </summary>
        public static bool Load() {
            return Load(FilePaths.PARAMETER_CONTROLS_FILE);
        }

        public static bool Load(string filename) {
            try {
                // A missing file returns false here; a file that cannot be read or parsed
                // returns false below.
                if (!File.Exists(filename)) return false;
                XmlSerializer deSerializer = new XmlSerializer(typeof(ParameterControlList));
                using (FileStream fileStream = new FileStream(filename, FileMode.Open)) {
                    ParameterControlList loadedParameterControls = (ParameterControlList)deSerializer.Deserialize(fileStream);
                    // The parsed list is copied into a new ObservableCollection for the message,
                    // so recipients get a fresh collection rather than the deserialized list
                    // object.
                    ParameterControlsLoadedMessage message = new ParameterControlsLoadedMessage {
                        ParameterControls = new ObservableCollection<ParameterControl>(loadedParameterControls.ParameterControls)
                    };
                    // Messenger recipients run synchronously inside this try, so an exception
                    // thrown by any of them is also caught and reported as false, even though the
                    // file was read.
                    Messenger.Default.Send(message);
                }
                return true;
            } catch {
                // Any read or parse failure is reported as a failed load.
                return false;
            }
        }

        public static bool Save() {
            return Save(FilePaths.PARAMETER_CONTROLS_FILE);
        }

        public static bool Save(string filename) {
            // The view model is resolved outside the try, so a failure to get it propagates to the
            // caller instead of returning false.
            ParameterControlViewModel viewModel = SimpleIoc.Default.GetInstance<ParameterControlViewModel>();

            try {
                XmlSerializer serializer = new XmlSerializer(typeof(ParameterControlList));

                // XmlWriter.Create replaces any existing file at filename; any exception during
                // writing or serialization makes the method return false.
                using (XmlWriter writer = XmlWriter.Create(filename)) {
                    serializer.Serialize(writer, viewModel.ParameterControls.toParameterControlList());
                    writer.Close();
                }
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// errorText is only appended to and never cleared, so a caller can collect messages from
        /// several services into one string; each message ends with ". ". The method returns true
        /// only when every count is zero and the display names are unique.
        /// </summary>
        public static bool Validate(ref string errorText) {
            int displayCount = 0, textCount = 0, buttonCount = 0, chkCount = 0;

            ParameterControlViewModel ParameterControlVM = SimpleIoc.Default.GetInstance<ParameterControlViewModel>();
            // Only the last entry is checked for being blank: no display name, the default type,
            // no variant and no type data. Such an entry is removed from the view model itself
            // before counting, so a blank entry at the end does not show up as errors. Blank
            // entries elsewhere in the list are still counted.
            if (ParameterControlVM.ParameterControls.Count > 0) {
                ParameterControl toValidate = ParameterControlVM.ParameterControls.Last();
                if (!ValidateDisplayName(toValidate.DisplayName) &&
                    toValidate.Type == default(Type.ParameterControl.ControlType) &&
                    toValidate.TypeVariant == null &&
                    string.IsNullOrEmpty(toValidate.TypeData)) {
                    ParameterControlVM.ParameterControls.Remove(toValidate);
                }
            }

            foreach (ParameterControl control in ParameterControlVM.ParameterControls) {
                if (!ValidateDisplayName(control.DisplayName)) displayCount++;
                // ValidateTypeVariant passes every type except BUTTON and TEXT, so the switch only
                // needs those two cases.
                if (!ValidateTypeVariant(control.Type, control.TypeVariant)) {
                    switch (control.Type) {
                        case Type.ParameterControl.ControlType.BUTTON: buttonCount++; break;
                        case Type.ParameterControl.ControlType.TEXT: textCount++; break;
                    }
                }
                // Bad type data is counted only for CHECKBOX; ValidateTypeData already passes
                // every other type.
                if (!ValidateTypeData(control.Type, control.TypeData) && control.Type == Type.ParameterControl.ControlType.CHECKBOX) chkCount++;
            }

            bool uniqueDisplayName = ValidateUniqueControlDisplayName(ParameterControlVM.ParameterControls);
            if (displayCount > 0) errorText += string.Format("Not all display names had valid values (Found {0} error). ", displayCount);
            if (textCount > 0) errorText += string.Format("Not all textbox variants had valid values (Found {0} error). ", textCount);
            if (buttonCount > 0) errorText += string.Format("Not all button variants had valid values (Found {0} error). ", buttonCount);
            if (chkCount > 0) errorText += string.Format("Not all checkbox data had valid values (Found {0} error). ", chkCount);
            if (!uniqueDisplayName) errorText += string.Format("Not all parameter control display names are unique. ");

            return displayCount == 0 && textCount == 0 && buttonCount == 0 && chkCount == 0 && uniqueDisplayName;
        }

        /// <summary>
        /// Used while one entry is being edited: guid identifies that entry, so it is not reported
        /// as clashing with itself. An empty collection always passes. If displayName is empty, the
        /// helper checks the whole collection for duplicates instead.
        /// </summary>
        public static bool IsUniqueDisplayName(string displayName, string guid, out ICollection<string> validationErrors) {
            validationErrors = new List<String>();
            IEnumerable<ParameterControl> allParameterControls = SimpleIoc.Default.GetInstance<ParameterControlViewModel>().ParameterControls;
            if (allParameterControls.Count() > 0 && !ValidateUniqueControlDisplayName(allParameterControls, displayName, guid)) {
                validationErrors.Add("Display Name in not unique");
            }

            return validationErrors.Count == 0;
        }

        private static bool ValidateDisplayName(string displayName) {
            return !string.IsNullOrEmpty(displayName);
        }

        private static bool ValidateTypeVariant(Type.ParameterControl.ControlType type, object variant) {
            if (type != Type.ParameterControl.ControlType.BUTTON &&
                type != Type.ParameterControl.ControlType.TEXT) return true;

            return variant != null;
        }

        private static bool ValidateTypeData(Type.ParameterControl.ControlType type, object data) {
            if (type != Type.ParameterControl.ControlType.CHECKBOX) return true;
            // Checkbox data must split into exactly two non-empty parts on a comma, and null is
            // treated as empty. For example, "a,b" passes, while "a", "a,b,c" and ",b" all fail.
            string[] chkSplit = ((data as string) ?? string.Empty).Split(',');
            if (chkSplit.Length != 2) return false;
            return !string.IsNullOrEmpty(chkSplit[0]) && !string.IsNullOrEmpty(chkSplit[1]);
        }

        // Checking that there is no displayName dupplicates so it's easier for the user to see the difference
        private static bool ValidateUniqueControlDisplayName(IEnumerable<ParameterControl> controls, string displayName = "", string guid = "") {
            // The helper works in one of two modes depending on displayName. With a name, that
            // name is compared case-insensitively against every entry except the one whose Guid
            // equals guid: "Speed" clashes with "speed" on another entry but not on the same
            // entry. With the default empty name, every display name is added to the set and the
            // first repeat returns false; two entries without a display name also count as a
            // repeat.
            HashSet<string> existingDisplayNames = new HashSet<string>(StringComparer.CurrentCultureIgnoreCase);

            foreach (ParameterControl control in controls) {
                if (displayName.Length > 0 &&
                    control.DisplayName != null && control.DisplayName.ToLower().Equals(displayName.ToLower()) &&
                    !control.Guid.ToLower().Equals(guid.ToLower())) {
                    return false;
                }
                if (displayName.Length == 0 && !existingDisplayNames.Add(control.DisplayName)) return false;
            }
            return true;
        }
    }
}
