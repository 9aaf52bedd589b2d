// Stand-in for SysaLix.Multilanguage.DevExpress: marks a DevExpress form whose components the
// language manager translates.
namespace SysaLix.Multilanguage.DevExpress
{
    public interface IComponentForm
    {
    }
}
