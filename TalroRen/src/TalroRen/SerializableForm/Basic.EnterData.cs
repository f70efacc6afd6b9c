namespace TalroRen.SerializableForm
{
    /// <summary>
    /// Zuordnung der Schicht zum aktuellen oder zum folgenden Tag
    /// </summary>
    public enum E_MAPPING_SHIFT : byte
    {
        /// <summary>
        /// Stored as one byte, where 0 is the same day and 1 is the next day.
        /// </summary>
        ActualDay = 0x00,
        NextDay = 0x01
    }
}
