/*
 * Checks how the game's switch, button, timer, rotation and watcher components change the objects
 * wired into their fields. Each test builds its components with the SceneTest helpers, fills their
 * public fields, then drives them with Click, Press and Release, Frame or Run, and asserts on
 * activeSelf, z rotations or Rotar click counters. A Rotar named after a room acts as a receiver:
 * its contadori shows how often something reached that name. The two watcher builders are shared
 * by three tests, and the static scene is emptied between tests by SceneTest.
 */
using UnityEngine;
using Xunit;

public class SwitchTests : SceneTest {
	[Fact]
	public void ClickSwitchesSetOrToggle()
	{
		SwitchObjects toggle = Make<SwitchObjects>();
		toggle.objects = Objs(1);
		Sw set = Make<Sw>();
		set.sw = true;
		set.objetos = Objs(1);
		SwA clear = Make<SwA>();
		clear.sw = Objs(1, true);
		OnlyAD only = Make<OnlyAD>();
		only.activate = Objs(1);
		only.desactivate = Objs(1, true);
		Palanca lever = Make<Palanca>();
		lever.botonPress = Obj("Down", false);
		// All six objects get one click each, and the whole run is expected to print exactly this
		// one line.
		Assert.Equal("ola k ace\n", Printed(() => Click(toggle, set, clear, only, lever, Make<Preuba>())));
		Assert.True(toggle.objects[0].activeSelf && set.objetos[0].activeSelf && only.activate[0].activeSelf && lever.botonPress.activeSelf);
		// After a single click, clear has turned its active object off and only has turned its
		// desactivate object off while showing its activate one.
		Assert.False(clear.sw[0].activeSelf || only.desactivate[0].activeSelf);
		// With click false, a second click leaves toggle's object active, while the lever's
		// pressed object goes back off, so the lever flips on every click.
		toggle.click = false;
		Click(toggle, lever);
		Assert.True(toggle.objects[0].activeSelf);
		Assert.False(lever.botonPress.activeSelf);
	}

	[Fact]
	public void PressVisualsShowWhileHeld()
	{
		BotonPress button = Make<BotonPress>();
		button.press = Obj("Pressed", false);
		PushLetras letter = Make<PushLetras>();
		letter.push = Obj("Pushed", false);
		BotonPressCambio swap = Make<BotonPressCambio>();
		swap.press = Obj("SwapPressed", false);
		swap.cambio = Obj("Swapped", false);
		Component[] buttons = { button, letter, swap };
		foreach (Component c in buttons)
			Engine.Press(c.gameObject);
		Assert.True(button.press.activeSelf && letter.push.activeSelf && swap.press.activeSelf);
		foreach (Component c in buttons)
			Engine.Release(c.gameObject);
		// Releasing hides every pressed visual, and the swap button also deactivates its own
		// object while showing cambio.
		Assert.False(button.press.activeSelf || letter.push.activeSelf || swap.press.activeSelf || swap.gameObject.activeSelf);
		Assert.True(swap.cambio.activeSelf);
	}

	[Fact]
	public void SpritesAndAnimationsSwitch()
	{
		ChangeTexture texture = Make<ChangeTexture>();
		texture.ob = Obj("Picture");
		texture.ob.AddComponent<SpriteRenderer>();
		texture.spr = new Sprite();
		SwitchAnimation animation = Make<SwitchAnimation>();
		animation.animador = Obj("Animated").AddComponent<Animator>();
		SwitchAnimationOnStart onStart = Make<SwitchAnimationOnStart>();
		onStart.animador = Obj("AtStart").AddComponent<Animator>();
		// The start-time animator is checked only after two frames have run.
		Engine.Frame();
		Engine.Frame();
		Assert.True(onStart.animador.GetBool("click"));
		Click(texture, animation);
		Assert.Same(texture.spr, texture.ob.GetComponent<SpriteRenderer>().sprite);
		Assert.True(animation.animador.GetBool("click"));
		// A second click clears the flag again, so SwitchAnimation flips "click" on each click.
		Click(animation);
		Assert.False(animation.animador.GetBool("click"));
	}

	[Fact]
	public void DelayedActionsWaitTheirTime()
	{
		ActivarDespuesDe later = Make<ActivarDespuesDe>();
		later.sw = Objs(1);
		later.tiempo = 0.5f;
		IrDespuesDe go = Make<IrDespuesDe>();
		go.to = "ToRoom";
		go.tiempo = 0.5f;
		Rotar room = Make<Rotar>("ToRoom");
		QuitarCandado unlock = Make<QuitarCandado>();
		unlock.candado = Obj("Padlock", false);
		unlock.sw = Objs(1, true);
		unlock.tiempo = 0.5f;
		// This frame runs before the clicks, as in the other timed tests.
		Engine.Frame();
		Click(later, go, unlock);
		// 0.4 stays below the 0.5 tiempo set on all three; 0.4 + 0.2 passes it.
		Engine.Run(0.4f);
		// Before its time is up, unlock has already shown the padlock but not yet turned off its
		// sw object.
		Assert.True(unlock.candado.activeSelf && unlock.sw[0].activeSelf);
		Assert.False(later.sw[0].activeSelf);
		// go names this Rotar through its to field, so a nonzero counter here means go has fired.
		Assert.Equal(0, room.contadori);
		Engine.Run(0.2f);
		Assert.True(later.sw[0].activeSelf);
		Assert.False(unlock.sw[0].activeSelf);
		Assert.Equal(1, room.contadori);
	}

	[Fact]
	public void ScriptedSequencesRunInTime()
	{
		// Each of these nine receivers is expected to be reached exactly once by the end, after
		// 0.7 + 0.3 + 2.5 = 3.5 in total; Gate and Hall are wired in below as the targets of open
		// and off.
		string[] targets = { "ToScenePiso", "ToScenePuerta", "ToSceneSarten", "ToSceneCajonP", "ToSceneMaquinaLuz", "ToSceneChimenea", "ToSceneCuadro", "Gate", "Hall" };
		Rotar[] receivers = System.Array.ConvertAll(targets, name => Make<Rotar>(name));
		// These two get no fields, so their effect is seen only through the receivers' counters.
		Make<AnimacionJaula>();
		Make<AnimacionSarten>();
		AnimacionPuerta puerta = Make<AnimacionPuerta>();
		puerta.puerta = Obj("Door", false);
		AnimaciónPerilla perilla = Make<AnimaciónPerilla>();
		perilla.cajon = Obj("Drawer", false);
		ActivarMaquina1 machine = Make<ActivarMaquina1>();
		machine.sw = Objs(1);
		AbrirPueta open = Make<AbrirPueta>();
		open.toscenepuerta = receivers[7].gameObject;
		open.seguro1 = open.seguro2 = Obj("Lock", false);
		open.puerta = Obj("Opened", false);
		SwTiempo timed = Make<SwTiempo>();
		timed.sw = Objs(1);
		timed.sw2 = Objs(1);
		Apagar off = Make<Apagar>();
		off.numeros = Objs(2, true);
		off.toPuerta = receivers[8].gameObject;
		off.seguros = Obj("Locks", false);
		off.puerta = Obj("HallDoor", false);
		Engine.Frame();
		Click(machine, open, timed);
		Engine.Run(0.7f);
		Assert.True(open.seguro1.activeSelf && timed.sw[0].activeSelf);
		Assert.False(open.puerta.activeSelf || puerta.puerta.activeSelf);
		Engine.Run(0.3f);
		// At a total of 1.0 the door, drawer, machine and opened door are all shown and the lock
		// has gone again.
		Assert.True(puerta.puerta.activeSelf && perilla.cajon.activeSelf && machine.sw[0].activeSelf && open.puerta.activeSelf);
		Assert.False(open.seguro1.activeSelf || off.numeros[0].activeSelf);
		Engine.Run(2.5f);
		Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 }, System.Array.ConvertAll(receivers, r => r.contadori));
		Assert.False(timed.sw[0].activeSelf || timed.sw2[0].activeSelf || off.numeros[1].activeSelf);
		Assert.True(off.seguros.activeSelf && off.puerta.activeSelf);
	}

	[Fact]
	public void AmbientMotionKeepsGoing()
	{
		MoverTren train = Make<MoverTren>("Train", 0, 1);
		Aleatorio blink = Make<Aleatorio>();
		blink.numeros = Objs(3, true);
		NumeroAleatorio random = Make<NumeroAleatorio>();
		random.numeros = Objs(3, true);
		float highest = 0;
		// 7.2 × 60 gives 432 frames; blink must keep exactly one of its three objects active on
		// every one of them.
		for (int i = 0; i < 7.2 * 60; i++)
		{
			Engine.Frame();
			highest = System.Math.Max(highest, train.transform.localPosition.y);
			Assert.Single(blink.numeros, o => o.activeSelf);
		}
		// Starting at y = 1, the train peaked at 1.1 and ended back at 1 after the last frame.
		Assert.Equal(1.1f, highest, 4);
		Assert.Equal(1f, train.transform.localPosition.y, 4);
		Assert.Single(random.numeros, o => o.activeSelf);
		// After this message and with every number hidden by the test, two more time units bring
		// none of them back.
		random.SendMessage("CambiarBool");
		System.Array.ForEach(random.numeros, o => o.SetActive(false));
		Engine.Run(2);
		Assert.DoesNotContain(random.numeros, o => o.activeSelf);
	}

	[Fact]
	public void RotatorsTurnTheirPiece()
	{
		Rotar rotar = Make<Rotar>();
		rotar.rotacion = 30;
		RotarLag lag = Make<RotarLag>();
		lag.transform.Rotate(0, 0, 3);
		RotarLag3 lag3 = Make<RotarLag3>();
		lag3.transform.Rotate(0, 0, 265);
		Boton boton = Make<Boton>();
		boton.engrane = Obj("Gear");
		boton.botonPress = Obj("Pressed", false);
		// rotar is clicked twice at 30 each, giving 60; lag starts at 3 and lag3 at 265, and one
		// click is expected to land them on 45 and 0.
		Click(rotar, rotar, lag, lag3);
		Engine.Press(boton.gameObject);
		Assert.True(boton.botonPress.activeSelf);
		Engine.Release(boton.gameObject);
		// Run lets the turns finish before the angles are read; the gear behind boton is expected
		// to turn to 45 after one press and release.
		Engine.Run(1.6f);
		Assert.Equal(new[] { 60f, 45f, 0f, 45f }, new[] { rotar.transform.eulerAngles.z, lag.transform.eulerAngles.z, lag3.transform.eulerAngles.z, boton.engrane.transform.eulerAngles.z });
		Assert.Equal(2, rotar.contadori);
		Assert.Equal(1, boton.contador);
		Assert.False(boton.botonPress.activeSelf);
	}

	// The rooms that the all-active watchers go to.
	static readonly string[] WatcherScenes = { "ToScenePuerta", "ToSceneHerramientas", "ToSceneControlD", "ToLevers" };

	// Every all-active watcher with each of its inputs set to input; returns what each shows.
	static GameObject[] AllActiveWatchers(GameObject input)
	{
		VerificarPernos pernos = Make<VerificarPernos>();
		// One object feeds every input, so a single SetActive state decides whether all inputs
		// hold at once.
		pernos.pernoA = pernos.pernoB = pernos.pernoC = pernos.pernoD = input;
		pernos.sw = Objs(1);
		VerificarPernosL4 pernosL4 = Make<VerificarPernosL4>();
		pernosL4.p1 = pernosL4.p2 = pernosL4.p3 = pernosL4.p4 = input;
		pernosL4.sw = Objs(1);
		VerificarPiezas piezas = Make<VerificarPiezas>();
		piezas.piezaA = piezas.piezaB = piezas.piezaC = piezas.piezaD = input;
		piezas.sw = Objs(1);
		VerificarLlaves llaves = Make<VerificarLlaves>();
		llaves.llave1 = llaves.llave2 = input;
		llaves.swA = Objs(1);
		// An empty array leaves this watcher nothing to deactivate.
		llaves.swD = new GameObject[0];
		VerificarLlavesL4 llavesL4 = Make<VerificarLlavesL4>();
		llavesL4.llave1 = llavesL4.llave2 = input;
		llavesL4.sw = Objs(1);
		VerificarTarjetas tarjetas = Make<VerificarTarjetas>();
		tarjetas.tarjetaA = tarjetas.tarjetaB = input;
		tarjetas.seguro = tarjetas.puerta = Obj("Card", false);
		VerificarControld control = Make<VerificarControld>();
		control.huella = control.codigo = input;
		control.sw = Objs(1);
		VerificarX x = Make<VerificarX>();
		x.swx = new[] { input };
		x.seguro = Obj("X", false);
		x.sw = Objs(1);
		VerificarPalancas palancas = Make<VerificarPalancas>();
		palancas.palancas = new[] { input };
		palancas.toScene = "ToLevers";
		palancas.sw = Objs(1);
		tornillos screws = Make<tornillos>();
		screws.tornillosn = new[] { input };
		screws.tapa = screws.tapaPuerta = Obj("Lid", false);
		SiCableYSw cable = Make<SiCableYSw>();
		cable.sw = cable.cable = input;
		cable.controPuerta = Obj("Remote", false);
		AbrirTapa tapa = Make<AbrirTapa>();
		tapa.llave1 = tapa.llave2 = input;
		tapa.tapa = Obj("Cover", false);
		foreach (string name in WatcherScenes)
			Make<Rotar>(name);
		// Watchers act over time, except AbrirTapa, which needs a click after the wait.
		Engine.Run(1.2f);
		Click(tapa);
		// VerificarX contributes two outputs, its seguro and its sw object.
		return new[] { pernos.sw[0], pernosL4.sw[0], piezas.sw[0], llaves.swA[0], llavesL4.sw[0], tarjetas.puerta, control.sw[0], x.seguro, x.sw[0], palancas.sw[0], screws.tapa, cable.controPuerta, tapa.tapa };
	}

	// Every all-gone watcher with each of its inputs set to input; returns what each shows.
	static GameObject[] AllGoneWatchers(GameObject input)
	{
		Tornillos screws = Make<Tornillos>();
		screws.tornillo1 = screws.tornillo2 = screws.tornillo3 = screws.tornilll4 = input;
		screws.tapa = Obj("Plate");
		screws.useritem = Obj("Tool", false);
		screws.sw = Objs(1);
		VerificarEspejo mirror = Make<VerificarEspejo>();
		mirror.manchas = new[] { input };
		mirror.espejoNivel01 = Obj("Mirror", false);
		ActivateIf clean = Make<ActivateIf>();
		clean.manchas = new[] { input };
		clean.espejo = Obj("Clean", false);
		SwitchCondicion condition = Make<SwitchCondicion>();
		condition.obj1 = condition.obj2 = input;
		condition.sw = new[] { Obj("Shown", false) };
		Engine.Run(0.6f);
		// ActivateIf is the one among these that acts on a click.
		Click(clean);
		return new[] { screws.useritem, screws.sw[0], mirror.espejoNivel01, clean.espejo, condition.sw[0] };
	}

	[Fact]
	public void AllActiveWatchersRunOnce()
	{
		GameObject[] shown = AllActiveWatchers(Obj("Bolt"));
		// Frame runs in the loop step, so the outputs are checked as returned and again after one
		// more frame; a second frame also runs after the last check.
		for (int frame = 0; frame < 2; frame++, Engine.Frame())
			Assert.All(shown, o => Assert.True(o.activeSelf));
		// ToScenePuerta is expected to count two clicks and each other room one, and the extra
		// frames add none.
		Assert.Equal(new[] { 2, 1, 1, 1 }, System.Array.ConvertAll(WatcherScenes, Clicks));
	}

	[Fact]
	public void AllGoneWatchersRunOnce()
	{
		GameObject[] shown = AllGoneWatchers(Obj("Stain", false));
		for (int frame = 0; frame < 2; frame++, Engine.Frame())
			Assert.All(shown, o => Assert.True(o.activeSelf));
		// GameObject.Find returns only active objects, so Tornillos must have removed or hidden
		// its plate.
		Assert.Null(GameObject.Find("Plate"));
	}

	[Fact]
	public void WatchersWaitForEveryInput()
	{
		Assert.All(AllActiveWatchers(Obj("Bolt", false)), o => Assert.False(o.activeSelf));
		// Reset empties the scene between the halves; otherwise the first half's objects and
		// same-named Rotar receivers would still be there.
		Engine.Reset();
		Assert.All(AllGoneWatchers(Obj("Stain")), o => Assert.False(o.activeSelf));
	}

	[Fact]
	public void RotationChecksWaitForUprightPieces()
	{
		GameObject piece = Obj("Piece"), tilted = Obj("Tilted");
		// piece sits at 5 degrees and tilted at -5, i.e. 355.
		piece.transform.Rotate(0, 0, 5);
		tilted.transform.Rotate(0, 0, -5);
		Verificar exact = Make<Verificar>();
		exact.piesas = new[] { piece };
		exact.aleatorio = Obj("Solved", false);
		VerificarPuzzle near = Make<VerificarPuzzle>();
		near.piezas = new[] { piece, tilted };
		near.sw = Objs(1);
		Rotar bars = Make<Rotar>("ToSceneRejas");
		Engine.Run(1.1f);
		// The exact check rejects a 5-degree tilt, while the near check accepts both 5 and 355 and
		// reaches ToSceneRejas once.
		Assert.False(exact.aleatorio.activeSelf);
		Assert.True(near.sw[0].activeSelf);
		Assert.Equal(1, bars.contadori);
		// Turning piece back to 0 lets the exact check pass within one frame.
		piece.transform.Rotate(0, 0, -5);
		Engine.Frame();
		Assert.True(exact.aleatorio.activeSelf);
	}
}
