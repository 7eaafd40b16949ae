namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts
{
    /// <summary>
    /// A part whose actions go into the history of the GbReminder it is attached to.
    /// </summary>
    public interface IGbSubordinateReminder
    {
        void AttachGbReminder(GbReminder gbReminder);
    }
}
