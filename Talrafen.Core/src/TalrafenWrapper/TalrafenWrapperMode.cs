/*
 * Lists the run modes, from choosing products by hand to adding and updating everything.
 */
namespace Talrafen.Core.TalrafenWrapper
{
    public enum TalrafenWrapperMode
    {
        SelectManually,
        OnlyUpdate,
        AddAndUpdateAll
    }
}
