// Stand-in for the DOTween tweening library: its namespace, which files of src/ name in using lines.
namespace DG.Tweening
{
}
