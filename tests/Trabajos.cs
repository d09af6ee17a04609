/*
 * Each xUnit test builds objects in the stub scene, sends them messages, advances time with
 * Host.Step and checks texts, positions, loaded levels and the static scores. The constructor's
 * LoadLevel(null) destroys every object not marked kept and clears the level name, but Time.time,
 * Input and the static scores carry over between tests.
 */
using UnityEngine;
using Xunit;
using static UnityEngine.Host;

public class Trabajos {
  public Trabajos() { Application.LoadLevel(null); }
  static T Con<T>(string n = "o") where T : Component, new() => new GameObject(n).AddComponent<T>();
  static void Enviar(Component c, string mensaje) => c.gameObject.SendMessage(mensaje);
  /// <summary>
  /// Checks that the load is delayed: not done a quarter second after the message, but done by half
  /// a second.
  /// </summary>
  static void Carga(Component c, string mensaje, string nivel) {
    Enviar(c, mensaje); Step(.25f); Assert.NotEqual(nivel, Application.loadedLevelName);
    Step(.25f); Assert.Equal(nivel, Application.loadedLevelName);
  }

  [Fact] public void CargasYSalidas() {
    var p = Con<PresionarSprite>(); p.nivel = "NivelPerro"; Carga(p, "OnMouseUp", "NivelPerro");
    var c = Con<CargarNivelEspecifico>(); c.nivel = "NivelRaton"; Carga(c, "OnMouseUp", "NivelRaton");
    Carga(Con<CargarAlTocar>(), "OnTriggerEnter", "NivelMenuNiveles");
    Carga(Con<Reiniciar>(), "OnMouseUp", "NivelPerro");
    // Step clears keyDown at its end, so only this frame sees the Escape press.
    Con<SalirConEscape>(); Input.keyDown = KeyCode.Escape; Step(.25f);
    Assert.Equal("N", ControlMenuNiveles.nivelSeleccionado); Assert.Equal("NivelMenuNiveles", Application.loadedLevelName);
    Enviar(Con<SalirDelJuego>(), "OnMouseUp"); Assert.True(Application.quitting);
  }

  [Fact] public void CuentaAtrasColisionesYCarga() {
    var texto = Con<TextMesh>(); texto.gameObject.AddComponent<nodestruir>();
    var c = texto.gameObject.AddComponent<ConteoRegresivo>(); c.tiempoInicial = 75;
    var m = Con<ColisionesMosca>(); m.cr = c;
    Step(1); Assert.Equal("01:15", texto.text);
    // One second and one hit take the shown time from 75 to 64 seconds, eleven in all.
    Enviar(m, "OnCollisionEnter"); Step(1); Assert.Equal("01:04", texto.text);
    c.tiempoInicial = 5; Enviar(m, "OnCollisionEnter"); Step(2);
    // The same eleven-second drop from 5 gives -6, and running out is expected to load the losing
    // level.
    Assert.Equal("NivelPerder", Application.loadedLevelName); Assert.Equal(-6, c.tiempoInicial);
    // The countdown object outlives the load while the fly object is destroyed, since the implicit
    // bool is false for dead objects.
    Assert.True(c); Assert.False(m);
    var b = Con<ColisionesMurcielago>(); b.vida = 3; Enviar(b, "OnCollisionStay"); Enviar(b, "OnCollisionStay");
    Assert.Equal(1, b.vida);
  }

  [Fact] public void TurnosYMovimiento() {
    var a = Con<ControlHorizontal>(); var b = Con<ControlHorizontal>("Raton"); a.ct = b.ct = Con<ControlTurnos>();
    a.ct.objetoInactivo = a.gameObject; a.velocidad = b.velocidad = 2; b.enabled = false; Input.horizontal = .5f;
    // Input .5 at speed 2 over half a second moves the enabled one .5 in x; the disabled one stays
    // put.
    Step(.5f); Assert.Equal(.5f, a.transform.position.x); Assert.Equal(0, b.transform.position.y);
    Enviar(b, "OnMouseDown"); Enviar(b, "OnMouseDown"); Step(.5f);
    Assert.Equal(.5f, a.transform.position.x); Assert.Equal(new Vector3(0, .5f, 0), b.transform.position);
  }

  [Fact] public void NivelPerro() {
    var cnp = Con<ControlNivelPerro>(); cnp.textoPuntos = Con<TextMesh>(); cnp.textoTiempoZona = Con<TextMesh>();
    cnp.tiempoRequerido = 2; cnp.minX = cnp.maxX = 9; var zona = Con<ZonaArbol>(); zona.cnp = cnp; cnp.arbol = zona.transform;
    Enviar(zona, "OnTriggerEnter"); Step(1.5f); Enviar(zona, "OnTriggerExit");
    // Leaving the zone after 1.5 of the 2 required seconds is expected to reset the zone time to
    // 0.
    Assert.Equal("0", cnp.textoTiempoZona.text);
    Enviar(zona, "OnTriggerEnter"); Step(3); Assert.Equal("1", cnp.textoPuntos.text);
    // minX equal to maxX pins the random x at 9, and the score survives the load in ScoreTotal.
    Application.LoadLevel("NivelPerder"); Assert.Equal(9, cnp.arbol.position.x); Assert.Equal(1, ScoreTotal.scorePerro);
  }

  [Fact] public void NivelSerpiente() {
    var cns = Con<ControlNivelSerpiente>("ControlNivel"); cns.textoPuntos = Con<TextMesh>();
    cns.minX = cns.maxX = 9; cns.sapo = Con<Sapo>("Sapo").gameObject;
    var sapo = Object.Instantiate(cns.sapo, default, Quaternion.identity); Step(.25f);
    sapo.SendMessage("OnTriggerEnter"); Assert.False(sapo); Assert.Equal("1", cns.textoPuntos.text);
    // Find gets the new clone because Destroy removed the touched one from Host.objects.
    Assert.Equal(9, GameObject.Find("Sapo(Clone)").transform.position.x);
    Application.LoadLevel("NivelPerder"); Assert.Equal(1, ScoreTotal.scoreSerpiente);
  }

  [Fact] public void NivelMosca() {
    var cnm = Con<ControlNivelMosca>(); cnm.textoPuntos = Con<TextMesh>(); cnm.minX = cnm.maxX = 9;
    var zona = Con<ZonaDona>(); zona.cnm = cnm; cnm.dona = zona.transform;
    Enviar(zona, "OnTriggerExit"); Step(.125f); Assert.Equal(0, cnm.puntos);
    // The point for leaving the donut zone arrives between an eighth and a quarter second later.
    Step(.125f); Assert.Equal("1", cnm.textoPuntos.text);
    Application.LoadLevel("NivelPerder"); Assert.Equal(9, cnm.dona.position.x); Assert.Equal(1, ScoreTotal.scoreMosca);
  }

  [Fact] public void CamaraSigue() {
    var cam = Con<SmoothFollow2>(); var t = cam.transform; Step(.25f); Assert.Equal(0, t.position.y);
    cam.target = new GameObject("t").transform; cam.target.eulerAngles = new Vector3(0, 90, 0); Step(.25f);
    Assert.Equal(-9.239, t.position.x, 3);
    Assert.Equal(67.5, t.eulerAngles.y, 3); Assert.Equal(14.036, t.eulerAngles.x, 3);
  }

  [Fact] public void SpriteYAlambre() {
    var c = Con<CambiarSpriteOtro>(); c.fondo = Con<SpriteRenderer>().gameObject; c.imagen = new Sprite();
    Enviar(c, "OnMouseUp"); Assert.Same(c.imagen, c.fondo.GetComponent<SpriteRenderer>().sprite);
    var w = Con<Wireframe>(); Enviar(w, "OnPreRender"); Assert.True(GL.wireframe);
    // OnPreRender and OnPostRender are expected to switch GL.wireframe on and off.
    Enviar(w, "OnPostRender"); Assert.False(GL.wireframe);
  }
}
