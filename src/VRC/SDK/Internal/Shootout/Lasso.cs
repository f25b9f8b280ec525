/*
 * Drives a held rope projectile. On the player who owns the pickup, Shoot raycasts from that
 * player through projectileOrigin. If it hits a pickup with a rigidbody, Shoot damages it when it
 * has Health and pushes it. Shoot also fixes a target point and a travel direction. Update and
 * FixedUpdate then both move lassoProjectile toward and past that point, and end the shot through
 * DestroyObjects once it is more than lassoDistance beyond it; Update also draws the rope with lr.
 * The shooting flag is the state all of these share, and clearing it makes Update hide the
 * projectile.
 */
using System;
using UnityEngine;
using VRC;
using VRC.Udon;
using VRC.Core;
using VRC.SDKBase;
using VRCSDK2;
namespace VRC.SDK.Internal.Shootout{
[RequireComponent(typeof(VRC_Pickup))]
public partial class Lasso : MonoBehaviour {
    public GameObject projectile;
    /// <summary>
    /// Sets the raycast range, how far along the aim the target sits on a miss, and how far past
    /// the target the projectile may get before the shot ends.
    /// </summary>
    public float lassoDistance = 10.0f;
    /// <summary>
    /// Units per second the projectile moves, and also the size of the impulse given to a hit
    /// rigidbody.
    /// </summary>
    public float lassoSpeed = 70.0f;
    public Transform projectileOrigin;
    public Transform rayCastLoc;
    public LayerMask bounceOffLayers;

    /// <summary>
    /// Target point set by Shoot; both end-of-shot checks measure distance from here.
    /// </summary>
    private Vector3 projectileLocation;
    /// <summary>
    /// Unit vector from the target back toward rayCastLoc, so movement uses its negation to head
    /// toward the target.
    /// </summary>
    private Vector3 currentProjectileVelocityDirection;
    /// <summary>
    /// Set by Shoot and cleared by DestroyObjects; Update hides the projectile whenever it is
    /// false.
    /// </summary>
    [HideInInspector]
    public bool shooting;

    private bool wasShooting;
    
    public  LineRenderer lr;

    public VRC_Pickup pickup;
    public LassoProjectile lassoProjectile;
    
    [RPC]
    public void LassoDrop()
    {

    }

    [RPC]
    public void _Drop()
    {
        HandleDrop();
    }

    private bool IsShooting()
    {
        return shooting;
    }

    // Use this for initialization
    void Awake () {
        // Missing references are only logged; the component stays enabled.
        if(projectile == null || projectileOrigin == null || rayCastLoc ==null)
        {
            Debug.LogError("[Lasso] Missing Reference On Lasso Script");
        }
        if (!pickup)
        {
            Debug.LogError("Lasso: missing reference to VRC_Pickup");
        }
    }
    
    private void FixedUpdate()
    {
        if (shooting)
        {
            if (lassoProjectile)
            {
                float distance;
                distance=(lassoProjectile.transform.position - projectileLocation).magnitude;
                // Example: with rayCastLoc at projectileOrigin and a miss, the target is 10 units
                // ahead when lassoDistance is 10, so the projectile crosses it and the shot ends
                // about 20 units from the start.
                if (distance > lassoDistance)
                {
                    DestroyObjects();
                }
                else
                {
                    // FixedUpdate moves the projectile on from where it is each physics step,
                    // while Update translates it each frame; both end the shot past
                    // lassoDistance.
                    lassoProjectile.transform.position = lassoProjectile.transform.position + -currentProjectileVelocityDirection * lassoSpeed * Time.deltaTime;
                }
            }
        }
    }

    [RPC]
    public void DestroyObjects()
    {
        // Only the owner hides the networked projectile, kept for the next shot, but every
        // client clears shooting.
        if (Networking.LocalPlayer.IsOwner(lassoProjectile.gameObject))
        {
            lassoProjectile.gameObject.SetActive(false);
        }
        shooting = false;
    }

    [RPC]
    public void Shoot()
    {
        if (projectile && projectileOrigin)
        {
            if (!pickup)
            {
                Debug.LogError("Lasso: missing reference to VRC_Pickup");
            }
            else
            {
                VRCPlayerApi owner = pickup.currentPlayer;
                // Only the client owning the pickup's object runs a shot; on other clients this
                // RPC changes nothing.
                if (Networking.LocalPlayer.IsOwner(pickup.gameObject))
                {
                    if (!Networking.IsOwner(Networking.LocalPlayer, lassoProjectile.gameObject))
                    {
                        Networking.SetOwner(Networking.LocalPlayer, lassoProjectile.gameObject);
                    }
                    // The owner starts the shot: the projectile and its collider follow the
                    // shooting flag.
                    shooting = true;
                    lassoProjectile.gameObject.SetActive(shooting);
                    lassoProjectile.lassoColldier.enabled = shooting;
                    lassoProjectile.transform.position = rayCastLoc.transform.position;
                    lassoProjectile.transform.rotation = rayCastLoc.transform.rotation;
                    // Every shot restarts the projectile at rayCastLoc's pose with a scale of 0.1
                    // on each axis.
                    lassoProjectile.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
                    Vector3 aimDirection;
                    RaycastHit raycastHit;
                    // The aim runs from the holding player's position through projectileOrigin,
                    // and the raycast also starts at that player.
                    aimDirection = (projectileOrigin.transform.position -  owner.GetPosition()).normalized;
                        bool flag;
                        flag = Physics.Raycast(owner.GetPosition(), aimDirection, out raycastHit, lassoDistance, bounceOffLayers);
                        if (flag)
                        {
                            // On a hit the target point is pulled back one unit along the aim,
                            // since aimDirection has length 1, so the rope stops short of the
                            // surface.
                            projectileLocation = raycastHit.point - aimDirection;
                            // UnityEngine.Object converts to bool, so each flag here means the
                            // component exists; a hit object needs both a VRC_Pickup and a
                            // rigidbody to be damaged or pushed.
                            flag = raycastHit.transform.GetComponent<VRC_Pickup>();
                            if (flag)
                            {
                                flag = raycastHit.rigidbody;
                                if (flag)
                                {
                                    Type healthClass;
                                    healthClass = typeof(Health);
                                    // Type.GetType with a name that carries no assembly searches
                                    // only the calling assembly and the core library, so damage
                                    // depends on Health resolving there.
                                    flag = Type.GetType($"{healthClass.Namespace}.{healthClass.Name}") != null;
                                    if (flag)
                                    {
                                        Health health;
                                        health = raycastHit.transform.GetComponent<Health>();
                                        if (health != null)
                                        {
                                            health.Damage(1, 0);
                                        }
                                    }
                                    Rigidbody rigidbody;
                                    rigidbody = raycastHit.transform.GetComponent<Rigidbody>();
                                    // The impulse, lassoSpeed along the aim, is applied at the hit
                                    // object's transform position rather than at the hit point.
                                    rigidbody.AddForceAtPosition(aimDirection * lassoSpeed, raycastHit.transform.position, ForceMode.Impulse);
                                }
                            }
                        }
                        else
                        {
                            // On a miss the target lies lassoDistance along the aim from
                            // projectileOrigin.
                            projectileLocation = projectileOrigin.transform.position + aimDirection * lassoDistance;
                        }
                        // Example: with rayCastLoc at (0,0,0) and the target at (0,0,10), this is
                        // (0,0,-1), so the projectile moves along +z.
                        currentProjectileVelocityDirection = (rayCastLoc.position -  projectileLocation).normalized;
                }
            }
        }
    }

    private void Update()
    {
        bool flag;
        if (lassoProjectile)
        {
            if (shooting)
            {
                flag = Networking.LocalPlayer.IsOwner(lassoProjectile.gameObject);
                if (flag)
                {
                    Networking.SetOwner(Networking.LocalPlayer, lassoProjectile.gameObject);
                }
                // While the projectile reports a collision it stops moving here and this distance
                // check is skipped, leaving FixedUpdate to end the shot.
                if (!lassoProjectile.CollisionDetected)
                {
                    // Each frame steps lassoSpeed * deltaTime, for example 70 * 0.02 = 1.4 units;
                    // Translate uses the projectile's local axes by default.
                    lassoProjectile.gameObject.transform.Translate(-currentProjectileVelocityDirection * lassoSpeed * Time.deltaTime);
                    flag = (lassoProjectile.gameObject.transform.position - projectileLocation).magnitude > lassoDistance;
                    if (flag)
                    {
                        DestroyObjects();
                    }
                }
                if (lassoProjectile.gameObject.activeSelf)
                {
                    // The rope runs from projectileOrigin to the object in the projectile field,
                    // not to lassoProjectile.
                    lr.positionCount = 2;
                    lr.SetPosition(0, projectileOrigin.transform.position);
                    lr.SetPosition(1, projectile.transform.position);
                }
            }
            else
            {
                // A client that is not shooting keeps the projectile hidden every frame.
                lassoProjectile.gameObject.SetActive(false);
            }
        }
    }

    [RPC]
    public void Pickup()
    {
        // Claims this lasso object for the local player if someone else owns it.
        if (!Networking.LocalPlayer.IsOwner(gameObject))
        {
            Networking.SetOwner(Networking.LocalPlayer, gameObject);
        }
    }
}
}
