/*
 * Reports whether this object's collider currently touches a collider on any layer.
 */
using UnityEngine;

public class WallTrigger : MonoBehaviour
{
    private Collider2D _collider;

    private void Awake()
    {
        _collider = GetComponent<Collider2D>();
    }

    public bool IsAboveWall()
    {
        return Physics2D.IsTouchingLayers(_collider);
    }
}
