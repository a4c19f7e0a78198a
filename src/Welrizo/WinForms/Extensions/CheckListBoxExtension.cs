/*
 * Extension methods on CheckedListBox that count the items in a given check state, set every item
 * to one state, and move the selected item one place up or down while keeping its check state and
 * selection.
 */
using System.Windows.Forms;

namespace Welrizo.WinForms.Extensions {
    public static class CheckListBoxExtension {
        public static int ItemCheckStateCount(this CheckedListBox checkedListBox, CheckState state) {
            int result = 0;

            for (int i = 0; i < checkedListBox.Items.Count; i++) {
                if (checkedListBox.GetItemCheckState(i) == state) {
                    result++;
                }
            }
            return result;
        }


        public static void SetAllCheckBoxState(this CheckedListBox checkedListBox, CheckState state) {
            for (int i = 0; i < checkedListBox.Items.Count; i++) {
                checkedListBox.SetItemCheckState(i, state);
            }


        }
        private enum MoveDirection {
            Up,
            Down
        }
        private static void MoveListBoxItem(this CheckedListBox checkedListBox, MoveDirection direction) {

            var selectedItem = checkedListBox.SelectedItem;
            if (selectedItem == null) {
                return;
            }

            int selectedIndex = checkedListBox.SelectedIndex;
            int newIndex = direction == MoveDirection.Up ? selectedIndex - 1 : selectedIndex + 1;

            // Read before removal, because the reinserted item would otherwise come back
            // unchecked.
            var checkState = checkedListBox.GetItemCheckState(selectedIndex);

            // The first item can't move up and the last can't move down, so those calls do
            // nothing.
            if ((direction == MoveDirection.Up && selectedIndex > 0) || (direction == MoveDirection.Down && selectedIndex < checkedListBox.Items.Count - 1)) {
                checkedListBox.Items.RemoveAt(selectedIndex);
                // Indices here are after the removal. With items A, B, C and B selected, Down
                // inserts at 2 giving A, C, B, and Up inserts at 0 giving B, A, C.
                checkedListBox.Items.Insert(newIndex, selectedItem);
                checkedListBox.SetItemCheckState(newIndex, checkState);
                // Reselects the moved item, so repeated calls keep moving the same item.
                checkedListBox.SelectedIndex = newIndex;
            }
        }
        public static void MoveSelectedItemUp(this CheckedListBox checkedListBox) {
            checkedListBox.MoveListBoxItem(MoveDirection.Up);
        }
        public static void MoveSelectedItemDown(this CheckedListBox checkedListBox) {
            checkedListBox.MoveListBoxItem(MoveDirection.Down);
        }
    }
}
