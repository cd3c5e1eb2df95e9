/*
 * Declares an empty serializable MonoBehaviour with no fields or behaviour of its own.
 */
using System;
using UnityEngine;
using Newtonsoft.Json.Linq;

using Newtonsoft.Json; 

[Serializable]
public class FacebookResponce : MonoBehaviour
{
}
