/*
 * Drives the editors along the path the property grid uses: properties are found through
 * TypeDescriptor, and text goes through each property's converter with a context that names the
 * editor. The tests cover four things: parsing every command type back from its default text, the
 * text converters, the window command's percent handling, and loading a scene with skipped lines
 * and saving it again.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Xunit;

namespace SceneCreator.Tests
{
    public class SceneCreatorTests
    {
        /// <summary>
        /// What the property grid hands a converter: the edited editor and its property.
        /// </summary>
        private class GridContext : ITypeDescriptorContext
        {
            /// <summary>
            /// Converters that depend on other properties read the editor through Instance.
            /// </summary>
            public object Instance { get; set; }
            public PropertyDescriptor PropertyDescriptor { get; set; }
            /// <summary>
            /// No container or services are offered, so converters must work without them.
            /// </summary>
            public IContainer Container { get { return null; } }
            public void OnComponentChanged() { }
            /// <summary>
            /// Returning true lets every change go ahead.
            /// </summary>
            public bool OnComponentChanging() { return true; }
            public object GetService(Type serviceType) { return null; }
        }

        /// <summary>
        /// Converts the text as the grid would, then writes the result through the property, which
        /// updates the linked parameters.
        /// </summary>
        private static object ConvertFromText(CommandEditor editor, string property, string text)
        {
            PropertyDescriptor p = TypeDescriptor.GetProperties(editor)[property];
            // A null culture means the converter's default culture.
            object value = p.Converter.ConvertFrom(new GridContext { Instance = editor, PropertyDescriptor = p }, null, text);
            p.SetValue(editor, value);
            return value;
        }

        [Fact]
        public void EveryCommandTypeGetsAnEditorWhoseTextParsesBack()
        {
            // For each type, an empty command gets the editor's defaults. The text must parse back
            // to the same type, and an editor over the parsed command must give identical text.
            foreach (CommandType type in Enum.GetValues(typeof(CommandType)))
            {
                string text = CommandEditor.Create(new Command(type)).getRawCommand();
                Command parsed = Command.Parse(text);
                Assert.True(parsed != null && parsed.Type == type, type + ": " + text);
                Assert.Equal(text, CommandEditor.Create(parsed).getRawCommand());
            }
        }

        [Fact]
        public void ParseGivesNullForUnknownTextAndEmptyForAMissingOptionalGroup()
        {
            Assert.Null(Command.Parse("CTSET=UNKNOWN|1"));
            // WINDOW without a percent still has three parameters; the missing optional group
            // gives "".
            Assert.Equal(new[] { "3", "CLOSE", "" }, Command.Parse("CTSET=STATE|WINDOW|3|CLOSE").Params);
        }

        [Fact]
        public void NumericConverterClampsToMinMaxAndTurnsANonNumberIntoOne()
        {
            CommandEditor heat = CommandEditor.Create(new Command(CommandType.HeatChannelActive));
            // The expected text shows the range applied: "20" becomes 2.
            ConvertFromText(heat, "ListNumber", "20");
            Assert.Equal("CTSET=LOGIC|HEAT|ACTIVE|2|0", heat.getRawCommand());
            // A non-number becomes 1, as the next assertion shows.
            ConvertFromText(heat, "ListNumber", "abc");
            Assert.Equal("CTSET=LOGIC|HEAT|ACTIVE|1|0", heat.getRawCommand());
        }

        [Fact]
        public void McpParamConverterOffersInOutForModeAndOnOffForWrite()
        {
            McpEditor mcp = (McpEditor)CommandEditor.Create(new Command(CommandType.Mcp));
            PropertyDescriptor p = TypeDescriptor.GetProperties(mcp)["Param"];
            GridContext context = new GridContext { Instance = mcp, PropertyDescriptor = p };
            // The offered values follow the current Op, read from the context's Instance; the
            // default Mode gives In and Out.
            Assert.Equal(new object[] { McpParam.In, McpParam.Out }, p.Converter.GetStandardValues(context).Cast<object>());
            // Op is set from its display text, which moves it to Write.
            ConvertFromText(mcp, "Op", "Устанавливать уровень сигнала на выходе");
            Assert.Equal(new object[] { McpParam.On, McpParam.Off }, p.Converter.GetStandardValues(context).Cast<object>());
            // A parameter value is also chosen by its display text.
            ConvertFromText(mcp, "Param", "Включить канал");
            Assert.Equal("CTSET=MCP|WRITE|0|0|ON", mcp.getRawCommand());
        }

        [Fact]
        public void EnumConverterMapsDescriptionToValueAndBack()
        {
            CommandEditor pin = CommandEditor.Create(new Command(CommandType.Pin));
            PropertyDescriptor p = TypeDescriptor.GetProperties(pin)["State"];
            Assert.Equal(OnOff.On, ConvertFromText(pin, "State", "Включить"));
            Assert.Equal("CTSET=PIN|0|ON", pin.getRawCommand());
            // Converts in the other direction, from value to display text.
            Assert.Equal("Включить", p.Converter.ConvertToString(new GridContext { Instance = pin, PropertyDescriptor = p }, OnOff.On));
        }

        [Fact]
        public void WindowCommandDropsPercentOnCloseAndPercentAddsAMissingSign()
        {
            StateWindowEditor window = (StateWindowEditor)CommandEditor.Create(Command.Parse("CTSET=STATE|WINDOW|3|OPEN|50%"));
            window.Percent = "30";
            Assert.Equal("CTSET=STATE|WINDOW|3|OPEN|30%", window.getRawCommand());
            // Closing drops the percent from the line.
            window.State = WindowAction.Close;
            Assert.Equal("CTSET=STATE|WINDOW|3|CLOSE", window.getRawCommand());
        }

        [Fact]
        public void OpeningASceneSkipsAndReportsUnknownLinesAndSavingWritesTheRestBack()
        {
            string[] known = { "CTSET=LOGIC|HEAT|ACTIVE|2|1", "CTSET=STATE|WINDOW|ALL|OPEN|30%", "CTSET=MCP|WRITE|0|5|ON" };
            // Two temporary files: the scene to read and the file to save into.
            string scene = Path.GetTempFileName(), saved = Path.GetTempFileName();
            File.WriteAllLines(scene, new[] { known[0], "", "CTSET=NOPE", known[1], known[2] });
            using (MainForm form = new MainForm())
            {
                // The blank line is skipped without being reported; only the unmatched line comes
                // back.
                Assert.Equal(new[] { "CTSET=NOPE" }, form.LoadScene(scene));
                form.SaveScene(saved);
            }
            // The known lines are already in the form getRawCommand produces, so the saved file
            // must equal them exactly.
            Assert.Equal(known, File.ReadAllLines(saved));
            File.Delete(scene);
            File.Delete(saved);
        }
    }
}
