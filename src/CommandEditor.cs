/*
 * Turns a parsed Command into the object a property grid edits for its type, and turns that object
 * back into command text. Create picks the subclass from the command's type. The base constructor
 * pads the parameter list before the subclass fills in its defaults. getRawCommand rebuilds the
 * line from the current parameters, and ToString returns that same text, so a list showing editors
 * shows each command's line.
 */
using System.ComponentModel;

namespace SceneCreator
{
    /// <summary>
    /// Base of the objects a PropertyGrid edits, one for each command; the editor's properties
    /// read and write the parameters of its linked command.
    /// </summary>
    public abstract class CommandEditor
    {
        /// <summary>
        /// Hidden from the grid, so only the subclass's own properties appear there.
        /// </summary>
        [Browsable(false)]
        public Command LinkedCommand { get; private set; }

        /// <summary>
        /// Adds "" until there are paramCount entries and leaves any extra entries alone. Example:
        /// new Command(CommandType.Pin) has no parameters, and PinEditor passes 2, giving ["", ""]
        /// before its own defaults replace them.
        /// </summary>
        protected CommandEditor(Command c, int paramCount)
        {
            LinkedCommand = c;
            while (c.Params.Count < paramCount) c.Params.Add("");
        }

        /// <summary>
        /// Builds the line that a scene file stores for this command from the linked parameters.
        /// </summary>
        public abstract string getRawCommand();

        /// <summary>
        /// A list box shows an item as its ToString, so the list shows each command as its line.
        /// </summary>
        public override string ToString()
        {
            return getRawCommand();
        }

        public static CommandEditor Create(Command c)
        {
            switch (c.Type)
            {
                case CommandType.ExecCompositeCommand: return new CCExecEditor(c);
                case CommandType.Light: return new LightOnOffEditor(c);
                case CommandType.LightMode: return new LightModeEditor(c);
                case CommandType.Mcp: return new McpEditor(c);
                case CommandType.Scene: return new SceneEditor(c);
                case CommandType.StateWindow: return new StateWindowEditor(c);
                case CommandType.StateWindows: return new StateWindowsEditor(c);
                case CommandType.StateMode: return new StateModeEditor(c);
                case CommandType.Water: return new WaterEditor(c);
                case CommandType.WaterMode: return new WaterModeEditor(c);
                case CommandType.WaterChannel: return new WaterChannelEditor(c);
                case CommandType.WaterSkip: return new WaterSkipEditor(c);
                case CommandType.Pin: return new PinEditor(c);
                case CommandType.HeatChannelActive: return new HeatEditor(c);
                case CommandType.ShadowChannelActive: return new ShadowEditor(c);
                case CommandType.CycleVentChannelActive: return new CycleVentEditor(c);
                case CommandType.VentChannelActive: return new VentEditor(c);
                case CommandType.ThermostatChannelActive: return new ThermostatEditor(c);
                case CommandType.LightActive: return new LightEditor(c);
                case CommandType.CO2Active: return new CO2Editor(c);
                case CommandType.WindowsSectionTemperatureSettings: return new TSettEditor(c);
            }
            // A type with no case here gives null.
            return null;
        }
    }
}
