/*
 * Briefly shows this object's sprite, then destroys the renderer and, later, the object.
 */
using UnityEngine;

public class DeathFlash : MonoBehaviour
{
    private SpriteRenderer _spriteRenderer;

    public void Awake()
    {
        _spriteRenderer = GetComponent<SpriteRenderer>();
    }

    public void Flash()
    {
        _spriteRenderer.enabled = true;
        // The renderer goes after 0.032 s and the object after 0.1 s.
        Destroy(_spriteRenderer, 0.032f);
        Destroy(gameObject, 0.1f);
    }
}
