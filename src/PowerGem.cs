/*
 * Acts as a pickup that only the player can collect: the first player contact notifies the
 * NinjaGame once, plays a consume animation chosen by relative rotation, then hides the gem.
 * Reactive restores it and Deactive blocks it.
 */
using System;
using UnityEngine;

public class PowerGem : MonoBehaviour
{
    private NinjaGame _ninjaGame;
    /// <summary>
    /// Stays true from the first pickup until Reactive clears it, so repeat contacts are ignored.
    /// </summary>
    private bool _consumed;
    private Animator _animator;

    private void Awake()
    {
        _ninjaGame = FindObjectOfType<NinjaGame>();
        _animator = GetComponentInChildren<Animator>();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (_consumed || !other.gameObject.CompareTag("Player"))
        {
            return;
        }

        _consumed = true;
        _ninjaGame.OnPowerGem();
        
        // Compares the quaternion y components: y 0 against y 1 differs by exactly 1, so it goes
        // right.
        if (Math.Abs(other.transform.rotation.y - transform.rotation.y) < 1)
        {
            _animator.SetTrigger("PowerUp_ConsumeToLeft");
        }
        else
        {
            _animator.SetTrigger("PowerUp_ConsumeToRight");
        }
            
        // Hides after 0.4 s so the animation can play first.
        Invoke("Hide", 0.4f);
    }

    private void Hide()
    {
        gameObject.SetActive(false);
    }
    
    public void Reactive()
    {
        gameObject.SetActive(true);
        _consumed = false;
    }

    public void Deactive()
    {
        gameObject.SetActive(false);
        _consumed = true;
    }
}
