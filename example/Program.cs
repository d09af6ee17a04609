/*
 * Runs the Perro level without a player. It wires the level control, a tree zone at x 4, a dog at
 * speed 2 and a 12-second countdown. It then steps the host in half-second frames until some level
 * is loaded, and prints the clock, the dog's x, the zone time and the points each frame.
 */
using System;
using UnityEngine;

// The host's part for the dog level.
var cnp = new GameObject("ControlNivel").AddComponent<ControlNivelPerro>();
cnp.textoPuntos = new GameObject("Puntos").AddComponent<TextMesh>();
cnp.textoTiempoZona = new GameObject("TiempoZona").AddComponent<TextMesh>();
cnp.tiempoRequerido = 2; cnp.minX = 6; cnp.maxX = 10;
var arbol = new GameObject("Arbol").AddComponent<ZonaArbol>(); arbol.cnp = cnp; cnp.arbol = arbol.transform;
arbol.transform.position = new Vector3(4, 0, 0);
var perro = new GameObject("Perro").AddComponent<ControlHorizontal>(); perro.velocidad = 2;
var reloj = new GameObject("Reloj").AddComponent<TextMesh>(); reloj.gameObject.AddComponent<ConteoRegresivo>().tiempoInicial = 12;
for (var dentro = false; Application.loadedLevelName == null; Host.Step(.5f)) {
  var dx = cnp.arbol.position.x - perro.transform.position.x;
  // Sends enter or exit only when the dog crosses the one-unit radius round the tree.
  if (dentro != Math.Abs(dx) < 1) arbol.gameObject.SendMessage((dentro = !dentro) ? "OnTriggerEnter" : "OnTriggerExit");
  Input.horizontal = dentro ? 0 : Math.Sign(dx);
  Console.WriteLine($"{reloj.text} perro x={perro.transform.position.x} zona {cnp.textoTiempoZona.text} puntos {cnp.textoPuntos.text}");
}
Console.WriteLine("Nivel cargado: " + Application.loadedLevelName);
