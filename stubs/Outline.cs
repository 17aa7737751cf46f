// Stands in for the cakeslice outline effect: it only records whether it is painted.
using UnityEngine;

namespace cakeslice;

public class Outline : MonoBehaviour
{
    public bool painted;
    public void PaintRenderer() => painted = true;
    public void EraseRenderer() => painted = false;
}
