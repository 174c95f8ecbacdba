/*
 * A taskbar icon view model whose menu commands are handed over as a whole collection.
 */
using System.Collections.Generic;
using RenlaTro.Wpf.Infrastructure;

namespace RenlaTro.MMC.SyncAgent.Modules.MainModule.Interfaces
{
    public interface ITaskbarIconViewModel : IViewModel
    {
        void SetCommandsCollection(IEnumerable<ITaskbarIconCommandViewModel> commands);
    }
}
