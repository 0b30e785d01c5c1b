/*
 * Recursively walks the WPF visual tree under a given element and replaces the displayed text of
 * Button, CheckBox and Label controls with strings looked up by each control's Name. Only elements
 * already in the visual tree are reached.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using App.Text;

namespace Launcher {
    internal class ControlTranslator {
        public static void TranslateControls(DependencyObject parent, Dictionary<string, Dictionary<string, string>> translations) {

            if (parent == null)
                return;

            // The child count is re-read on each pass, and recursion goes depth-first, so each
            // branch is finished before the next sibling is visited.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++) {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is Control control) {
                    // Only Control instances are looked up; other elements are skipped but still
                    // descended into. A null or empty result leaves the control unchanged.
                    string text = StringTables.Lookup(translations, control.Name);
                    if (!string.IsNullOrEmpty(text)) {
                        if (control is Button button) {
                            button.Content = text;
                        }
                        // CheckBox does not derive from Button, so it needs its own check; at most
                        // one of these three branches matches a given control.
                        if (control is CheckBox checkBox) {
                            checkBox.Content = text;
                        }
                        if (control is Label label) {
                            label.Content = text;
                        }
                    }
                }
                // Recursion runs for every child, translated or not, so controls nested inside
                // panels or templates are also reached.
                TranslateControls(child, translations);
            }
        }
    }
}
