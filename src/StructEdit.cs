using System.ComponentModel;


namespace SceneCreator
{
    public enum WindowAction
    {
        /// <summary>
        /// Open and Close correspond to the OPEN and CLOSE tokens of the window patterns.
        /// </summary>
        [Description("Открыть")]
        Open,

        [Description("Закрыть")]
        Close
    }    

    /// <summary>
    /// Операции для МСР
    /// </summary>
    public enum McpOp
    {
        /// <summary>
        /// Mode pairs with In/Out and Write pairs with On/Off, but the MCP pattern accepts any
        /// combination of the two groups.
        /// </summary>
        [Description("Режим работы выхода МСР(на вход или выход)")]
        Mode,

        [Description("Устанавливать уровень сигнала на выходе")]
        Write,
    }

    /// <summary>
    /// Параметры для команд от МСР
    /// </summary>
    public enum McpParam
    {
        [Description("Установить канал на выход")]
        Out,

        [Description("Установить канал на вход")]
        In,

        /// <summary>
        /// Hidden from property grids so only Out and In are offered for selection; On and Off
        /// remain valid values for the text form.
        /// </summary>
        [Description("Включить канал"), Browsable(false)]
        On,

        [Description("Выключить канал"), Browsable(false)]
        Off
    }

    /// <summary>
    /// Режим работы сценария
    /// </summary>
    public enum SceneMode
    {
        /// <summary>
        /// Names match the EXEC and STOP tokens of the scene pattern.
        /// </summary>
        [Description("Запустить сценарий")]
        Exec,

        [Description("Остановить сценарий")]
        Stop
    }

    /// <summary>
    /// Вкл/выкл модуль канала
    /// </summary>
    public enum ModuleChannelMode
    {
        /// <summary>
        /// Order here is On then Off, the reverse of OnOff, so the numeric values of the two enums
        /// differ for the same state.
        /// </summary>
        [Description("Включить модуль канала")]
        On,

        [Description("Выключить модуль канала")]
        Off
    }

    /// <summary>
    /// Вкл/выкл модуль
    /// </summary>
    public enum ModuleMode
    {
        /// <summary>
        /// Same On-first order as ModuleChannelMode; casting between this and OnOff swaps the
        /// meaning.
        /// </summary>
        [Description("Включить модуль")]
        On,

        [Description("Выключить модуль")]
        Off
    }



    /// <summary>
    /// Доступные команды
    /// </summary>
    public enum CommandType
    {
        /// <summary>
        /// Выполнить составную команду
        /// </summary>
        [RegExp(@".+CC\|EXEC\|(\d+)"), Description("Выполнить составную команду")]
        ExecCompositeCommand,

        /// <summary>
        /// Вкл/выкл досветку
        /// </summary>
        [RegExp(@".+LIGHT\|(ON|OFF)"), Description("Вкл/выкл досветку")]
        Light,

        /// <summary>
        /// Настройка досветки
        /// </summary>
        [RegExp(@".+LIGHT\|MODE\|(AUTO|MANUAL)"), Description("Режим работы досветки")]
        LightMode,

        /// <summary>
        /// Работа с MCP
        /// </summary>
        [RegExp(@".+MCP\|(MODE|WRITE)\|(\d+)\|(\d+)\|(ON|OFF|IN|OUT)"), Description("Работа с MCP")]
        Mcp,

        /// <summary>
        /// Старт|Стоп сценария
        /// </summary>
        [RegExp(@".+SCN\|(EXEC|STOP)\|(\d+)"), Description("Старт/стоп сценария")]
        Scene,

        /// <summary>
        /// Открыть или закрыть 1 фрамугу
        /// </summary>
        [RegExp(@".+STATE\|WINDOW\|(\d+)\|(OPEN|CLOSE)\|?(\d+%?)?"), Description("Открыть/закрыть фрамугу")]
        StateWindow,

        /// <summary>
        /// Открыть или закрыть все фрамуги
        /// </summary>
        [RegExp(@".+STATE\|WINDOW\|(ALL)\|(OPEN|CLOSE)\|?(\d+%?)?"), Description("Открыть/закрыть все фрамуги")]
        StateWindows,

        /// <summary>
        /// Автоматический/ручной режим работы окон
        /// </summary>
        [RegExp(@".+STATE\|MODE\|(AUTO|MANUAL)"), Description("Автоматический/ручной режим работы окон")]
        StateMode,

        /// <summary>
        /// Вкл/выкл полив
        /// </summary>
        [RegExp(@".+WATER\|(ON|OFF)$"), Description("Вкл/выкл полив")]
        Water,

        /// <summary>
        /// Автоматический/ручной режим управления поливом
        /// </summary>
        [RegExp(@".+WATER\|MODE\|(AUTO|MANUAL)"), Description("Автоматический/ручной режим управления поливом")]
        WaterMode,

        /// <summary>
        /// Вкл/выкл полив на канале
        /// </summary>
        [RegExp(@".+WATER\|(ON|OFF)\|(\d+)"), Description("Вкл/выкл полив на канале")]
        WaterChannel,

        /// <summary>
        /// Пропустить полив на сегодняшний день
        /// </summary>
        [RegExp(@".+WATER\|SKIP$"), Description("Пропустить полив на сегодня")]
        WaterSkip,

        /// <summary>
        /// Pin number comes before the state here, the reverse of the MCP pattern where the level
        /// follows channel numbers.
        /// </summary>
        [RegExp(@".+PIN\|(\d+)\|(ON|OFF)"), Description("Запись состояния в пин")]
        Pin,

        /// <summary>
        /// Вкл/выкл модуль канала отопления
        /// </summary>
        [RegExp(@".+LOGIC\|HEAT\|ACTIVE\|(\d+)\|(\d+)"), Description("Вкл/выкл модуль канала отопления")]
        HeatChannelActive,

        /// <summary>
        /// Вкл/выкл модуль канала затенения
        /// </summary>
        [RegExp(@".+LOGIC\|SHADOW\|ACTIVE\|(\d+)\|(\d+)"), Description("Вкл/выкл модуль канала затенения")]
        ShadowChannelActive,

        /// <summary>
        /// Вкл/выкл модуль канала воздухообмена
        /// </summary>
        [RegExp(@".+LOGIC\|CVENT\|ACTIVE\|(\d+)\|(\d+)"), Description("Вкл/выкл модуль канала воздухообмена")]
        CycleVentChannelActive,

        /// <summary>
        /// Вкл/выкл модуль канала вентиляции
        /// </summary>
        [RegExp(@".+LOGIC\|VENT\|ACTIVE\|(\d+)\|(\d+)"), Description("Вкл/выкл модуль канала вентиляции")]
        VentChannelActive,

        /// <summary>
        /// Вкл/выкл модуль канала термостата
        /// </summary>
        [RegExp(@".+LOGIC\|THERMOSTAT\|ACTIVE\|(\d+)\|(\d+)"), Description("Вкл/выкл модуль канала термостата")]
        ThermostatChannelActive,

        /// <summary>
        /// Вкл/выкл модуль управления досветкой
        /// </summary>
        [RegExp(@".+LOGIC\|LIGHT\|ACTIVE\|(\d+)"), Description("Вкл/выкл модуль управления досветкой")]
        LightActive,

        /// <summary>
        /// Вкл/выкл модуль управления CO2
        /// </summary>
        [RegExp(@".+CO2\|ACTIVE\|(\d+)"), Description("Вкл/выкл модуль управления CO2")]
        CO2Active,

        /// <summary>
        /// Five numeric captures, in order, as the only parameters; every group is mandatory, so
        /// text with fewer fields does not match this command.
        /// </summary>
        [RegExp(@".+LOGIC\|TSETT\|(\d+)\|(\d+)\|(\d+)\|(\d+)\|(\d+)"), Description("Настройки температур открытия секции окон")]    
        WindowsSectionTemperatureSettings
    }
}
