/*
 * Static, non-extension versions of the CheckedListBox helpers: count items in a check state, set
 * all items to one state, and move the selected item one place in a given direction.
 */
using System;
using System.Windows.Forms;

namespace Welrizo.WinForms.Utils {
    public static class CheckedListBoxUtils {
        public static int ItemCheckStateCount(CheckedListBox checkedListBox, CheckState state) {
            int result = 0;

            for (int i = 0; i < checkedListBox.Items.Count; i++) {
                if (checkedListBox.GetItemCheckState(i) == state) {
                    result++;
                }
            }
            return result;
        }


        public static void SetAllCheckBoxState(CheckedListBox checkedListBox, CheckState state) {
            for (int i = 0; i < checkedListBox.Items.Count; i++) {
                checkedListBox.SetItemCheckState(i, state);
            }


        }
        public static void MoveListBoxItem(CheckedListBox checkedListBox, MoveDirection direction) {

            var selectedItem = checkedListBox.SelectedItem;
            if (selectedItem == null) {
                return;
            }

            int selectedIndex = checkedListBox.SelectedIndex;
            int newIndex = direction == MoveDirection.Up ? selectedIndex - 1 : selectedIndex + 1;

            // Captured before RemoveAt so the moved item keeps its check state once it is
            // reinserted.
            var checkState = checkedListBox.GetItemCheckState(selectedIndex);

            // Moves past either end are ignored. Otherwise the item goes to its index minus or
            // plus one and stays selected.
            if ((direction == MoveDirection.Up && selectedIndex > 0) || (direction == MoveDirection.Down && selectedIndex < checkedListBox.Items.Count - 1)) {
                checkedListBox.Items.RemoveAt(selectedIndex);
                checkedListBox.Items.Insert(newIndex, selectedItem);
                checkedListBox.SetItemCheckState(newIndex, checkState);
                checkedListBox.SelectedIndex = newIndex;
            }
        }

    }
}
