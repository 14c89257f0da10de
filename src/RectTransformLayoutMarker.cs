/*
 * Unity component that keeps a settable signature string on its GameObject.
 */
using BepInEx.Bootstrap;
using HarmonyLib;
using UnityEngine;
using UnityEngine.UI;

namespace InventorySlots;

internal sealed class RectTransformLayoutMarker : MonoBehaviour
{
    public string Signature { get; set; } = "";
}
