/*
 * Holds only an initial 2D position, which other code sets and reads.
 */
using UnityEngine;

namespace CylaLin.Components
{
    public class CanvasProceduralSwing : MonoBehaviour
    {
        public Vector2 InitialPosition { get; set; }
    }
}
