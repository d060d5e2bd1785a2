using System.Collections.Generic;

namespace MelteRel.Core
{
    /// <summary>
    /// IGlobalize interface
    /// </summary>
    public interface IGlobalize
    {
        /// <summary>
        /// Implementers reapply their language-dependent text here.
        /// </summary>
        void LoadGlobalize();
    }

    /// <summary>
    /// IGlobalizeService interface
    /// </summary>
    public interface IGlobalizeService
    {
        List<IGlobalize> Globalizes { get; }
    }
}
