using System;
using System.Collections.Generic;
using HarmonyLib;
using UnityEngine;

namespace PieceManager;

/// <summary>
/// Keeps the prefabs whose materials need the game's or the engine's shaders instead of the copies
/// their bundle was built with. The swap waits until the game has loaded, when those shaders exist.
/// </summary>
[HarmonyPatch]
public static class MaterialReplacer
{
    private const string PlayerShader = "Custom/Player";
    private const string CreatureShader = "Custom/Creature";

    private static readonly Dictionary<GameObject, Action<Material>> Registered = new();

    public enum ShaderType
    {
        /// <summary>The engine's own shader of the same name.</summary>
        UseUnityShader
    }

    public static void RegisterGameObjectForShaderSwap(GameObject gameObject, ShaderType shaderType)
    {
        Registered[gameObject] = material => material.shader = Shader.Find(material.shader.name);
    }

    public static void RegisterWookieeArmorForShaderSwap(GameObject gameObject)
    {
        Registered[gameObject] = material => material.shader = Shader.Find(PlayerShader);
    }

    /// <summary>
    /// Cloth seen from both sides: back faces are drawn too (_Cull 0).
    /// </summary>
    public static void RegisterPlayerArmorDoubleSided(GameObject gameObject)
    {
        Registered[gameObject] = material =>
        {
            material.shader = Shader.Find(PlayerShader);
            material.SetFloat("_Cull", 0f);
        };
    }

    /// <summary>
    /// The material's own metallic and smoothness values are put back after the swap.
    /// </summary>
    public static void RegisterPlayerArmorPreservePBR(GameObject gameObject)
    {
        Registered[gameObject] = material =>
        {
            float metallic = material.GetFloat("_Metallic");
            float glossiness = material.GetFloat("_Glossiness");
            material.shader = Shader.Find(PlayerShader);
            material.SetFloat("_Metallic", metallic);
            material.SetFloat("_Glossiness", glossiness);
        };
    }

    public static void RegisterStarwarsCharacterMaterialFix(GameObject gameObject)
    {
        Registered[gameObject] = material => material.shader = Shader.Find(CreatureShader);
    }

    /// <summary>
    /// Once the game has loaded, every material of every renderer in each kept prefab is fixed.
    /// </summary>
    [HarmonyPatch(typeof(ZNetScene), "Awake")]
    [HarmonyPostfix]
    private static void ReplaceAllMaterials()
    {
        foreach (KeyValuePair<GameObject, Action<Material>> registered in Registered)
        {
            foreach (Renderer renderer in registered.Key.GetComponentsInChildren<Renderer>(true))
            {
                Array.ForEach(renderer.sharedMaterials, registered.Value);
            }
        }
    }
}
