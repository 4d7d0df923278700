namespace SceneCreator
{
    /// <summary>
    /// Режим
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// Ручной
        /// </summary>
        [System.ComponentModel.Description("Ручной")]
        Manual,

        /// <summary>
        /// Автоматический
        /// </summary>
        [System.ComponentModel.Description("Автоматический")]
        Auto
    }

    /// <summary>
    /// Вкл/выкл
    /// </summary>
    public enum OnOff
    {
        /// <summary>
        /// Выключить
        /// </summary>
        [System.ComponentModel.Description("Выключить")]
        Off,

        /// <summary>
        /// Включить
        /// </summary>
        [System.ComponentModel.Description("Включить")]
        On,
    }
}
