using UnityEngine;

public class JumpTrigger : MonoBehaviour
{
    private Collider2D _collider;

    #region Base Methods

    private void Awake() {
        // Caches this GameObject's Collider2D once, so IsOnWall avoids a lookup per call.
        _collider = GetComponent<Collider2D>();
    }

    #endregion

    #region Public Methods

    public bool IsOnWall() {
        // No layer mask is passed, so contact with a collider on any layer returns true.
        return Physics2D.IsTouchingLayers(_collider);
    }

    #endregion
}
