using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts
{
    /// <summary>
    /// A list that records its changes as actions; the actions change it through DoActionWithoutCollecting.
    /// </summary>
    public interface IGbReminderIteratorList<T>
    {
        void DoActionWithoutCollecting(Action act);
    }
}
