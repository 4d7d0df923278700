/*
 * Builds the window in code and keeps the scene as CommandEditor objects in the list box, which is
 * the only scene state. Add turns the chosen type name back into a CommandType, wraps a new empty
 * Command in its editor and selects it. Selecting an item hands that editor to the property grid,
 * whose edits write straight into the command's parameters. Save writes getRawCommand for each
 * item in list order. Load clears the list and parses each line back into an editor, so a saved
 * file reloads into the same commands.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SceneCreator
{
    /// <summary>
    /// Main window: the scene's commands in a list, the selected command's editor in a property
    /// grid, and the scene kept as a text file of one command per line.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Pairs of description and pattern: text files first, then all files.
        /// </summary>
        private const string FileFilter = "Текстовые файлы (*.txt)|*.txt|Все файлы (*.*)|*.*";

        /// <summary>
        /// The same converter fills typeBox with display strings and reads the chosen string back
        /// in AddCommand, so every item converts back to its CommandType.
        /// </summary>
        private readonly MyEnumConverter typeConverter = new MyEnumConverter(typeof(CommandType));
        private readonly ComboBox typeBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 380 };
        private readonly ListBox commandList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };

        public MainForm()
        {
            Text = "SceneCreator";
            Size = new System.Drawing.Size(900, 550);

            foreach (CommandType type in Enum.GetValues(typeof(CommandType)))
                typeBox.Items.Add(typeConverter.ConvertToString(type));
            // Starts with the first type chosen, so SelectedItem is set when AddCommand reads it.
            typeBox.SelectedIndex = 0;

            Button addButton = new Button { Text = "Добавить", AutoSize = true };
            addButton.Click += (s, e) => AddCommand();
            Button deleteButton = new Button { Text = "Удалить", AutoSize = true };
            deleteButton.Click += (s, e) => DeleteCommand();

            FlowLayoutPanel toolbar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            toolbar.Controls.AddRange(new Control[] { typeBox, addButton, deleteButton });

            // The grid edits the editor object itself; when nothing is selected, it gets null and
            // shows nothing.
            commandList.SelectedIndexChanged += (s, e) => grid.SelectedObject = commandList.SelectedItem;
            // The list shows each command as its text, so the edited line is put back to show the
            // new text.
            grid.PropertyValueChanged += (s, e) => commandList.Items[commandList.SelectedIndex] = commandList.SelectedItem;

            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(commandList);
            split.Panel2.Controls.Add(grid);

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem fileMenu = new ToolStripMenuItem("Файл");
            fileMenu.DropDownItems.Add("Открыть…", null, (s, e) => OpenScene());
            fileMenu.DropDownItems.Add("Сохранить…", null, (s, e) => SaveScene());
            menu.Items.Add(fileMenu);
            MainMenuStrip = menu;

            // The Fill control is added first and the top-docked ones after it, so the menu docks
            // outermost, the toolbar below it, and the split fills the rest.
            Controls.Add(split);
            Controls.Add(toolbar);
            Controls.Add(menu);
            // Width in pixels of the left panel that holds the list.
            split.SplitterDistance = 450;
        }

        private void AddCommand()
        {
            // Reverses the display string through the same converter that produced it.
            CommandType type = (CommandType)typeConverter.ConvertFromString((string)typeBox.SelectedItem);
            // Items.Add returns the new index, and selecting it raises SelectedIndexChanged, which
            // puts the new editor in the grid.
            commandList.SelectedIndex = commandList.Items.Add(CommandEditor.Create(new Command(type)));
        }

        private void DeleteCommand()
        {
            // SelectedIndex is -1 when nothing is selected.
            if (commandList.SelectedIndex < 0) return;
            commandList.Items.RemoveAt(commandList.SelectedIndex);
            // Points the grid at whatever the list now selects, which may be null.
            grid.SelectedObject = commandList.SelectedItem;
        }

        private void OpenScene()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = FileFilter })
            {
                // Cancelling leaves the current scene untouched.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                List<string> unknown = LoadScene(dialog.FileName);
                // Lists each skipped line on its own line in the warning.
                if (unknown.Count > 0)
                    MessageBox.Show(this, "Не распознаны и пропущены строки:\n" + string.Join("\n", unknown), "SceneCreator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void SaveScene()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = FileFilter })
            {
                // Hands the chosen path to the SaveScene(string) overload.
                if (dialog.ShowDialog(this) == DialogResult.OK) SaveScene(dialog.FileName);
            }
        }

        /// <summary>
        /// Replaces the list by the commands of the file, one a line; blank lines are skipped, and
        /// lines that no pattern matches are skipped and returned.
        /// </summary>
        internal List<string> LoadScene(string path)
        {
            List<string> unknown = new List<string>();
            // The old scene is dropped before the file is read.
            commandList.Items.Clear();
            grid.SelectedObject = null;
            foreach (string line in File.ReadAllLines(path))
            {
                // Lines holding only whitespace are skipped and not reported.
                if (line.Trim() == "") continue;
                Command c = Command.Parse(line);
                // Creating the editor replaces empty parameters with its defaults. For example,
                // "CTSET=STATE|WINDOW|3|CLOSE" parses with a third parameter of "", and a default
                // can then appear when the scene is saved.
                if (c == null) unknown.Add(line); else commandList.Items.Add(CommandEditor.Create(c));
            }
            return unknown;
        }

        internal void SaveScene(string path)
        {
            List<string> lines = new List<string>();
            // The text is regenerated from each editor, not copied from what was read, and follows
            // the list's order.
            foreach (CommandEditor editor in commandList.Items) lines.Add(editor.getRawCommand());
            // Overwrites the file if it already exists.
            File.WriteAllLines(path, lines);
        }
    }
}
