/*
 * Checks each puzzle: the test builds the objects a puzzle script reads, gives it the clicks,
 * presses or activations a player would, and asserts what opens and what stays shut, most often
 * after a wrong try. Several scripts keep their counts in static fields, which the constructor
 * zeroes because xUnit makes a new instance for each test. Turned and ClickEach click Rotar dials
 * or other targets a set number of times, and the Clicks count of each scene button in play is
 * checked against the number expected, most often one.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PuzzleTests : SceneTest {
	public PuzzleTests()
	{
		// The counters the scripts share start as a fresh scene has them.
		valores3.npuzzle = valores3.nTuercas = valores3.nColores = 0;
		valores4.barril = false;
		valores4.ncolor = valores4.npeldanos = 0;
		valoresLadrillos.n = valoresLadrillos.ntapa = 0;
		countPalancas.num_palancas = countPiedras.num_piedras = EstatuasChecks.num_estatuas = 0;
	}

	// Rotators with these names, each clicked its count of times.
	static Rotar[] Turned(string[] names, params int[] counts)
	{
		Rotar[] rotators = Array.ConvertAll(names, name => Make<Rotar>(name));
		Engine.Frame();
		ClickEach(rotators, counts);
		return rotators;
	}

	// Clicks each target its count of times.
	static void ClickEach(Component[] targets, int[] counts)
	{
		for (int i = 0; i < targets.Length; i++)
			for (int c = 0; c < counts[i]; c++)
				Click(targets[i]);
	}

	[Fact]
	public void SafeOpensOnFourRightPresses()
	{
		Rotar[] dials = Turned(new[] { "Uno", "Dos", "Tres" }, 0, 0, 0);
		// With rotacion at 45 on each dial, the third is then tilted by -1, which Transform.Rotate
		// wraps to 359 (-1 % 360 is -1, plus 360).
		Array.ForEach(dials, d => d.rotacion = 45);
		// Unity may report a dial turned back to zero as just under 360.
		dials[2].transform.Rotate(0, 0, -1);
		VerificarCajaFuerte safe = Make<VerificarCajaFuerte>();
		safe.uno = dials[0].gameObject;
		safe.dos = dials[1].gameObject;
		safe.tres = dials[2].gameObject;
		GameObject[] lights = Objs(8);
		safe.verde1 = lights[0]; safe.rojo1 = lights[1]; safe.verde2 = lights[2]; safe.rojo2 = lights[3];
		safe.verde3 = lights[4]; safe.rojo3 = lights[5]; safe.verde4 = lights[6]; safe.rojo4 = lights[7];
		safe.todo = lights;
		safe.puerta = Obj("SafeDoor", false);
		safe.circulos = Obj("Dials");
		// A press of the safe on a wrong setting lights the first red lamp, which is off again 36
		// frames (0.6 s) later.
		Click(dials[1], safe);
		Assert.True(safe.rojo1.activeSelf);
		Engine.Run(0.6f);
		Assert.False(safe.rojo1.activeSelf);
		// Four settings, each followed by a press of the safe: the first dial twice, the third
		// twice, the second once, the third twice more. Each right press lights the next green
		// lamp; 66 frames after the fourth, the door shows and the dials and last lamp are hidden.
		Click(dials[0], dials[0], safe, dials[2], dials[2], safe, dials[1], safe, dials[2], dials[2], safe);
		Assert.True(safe.verde1.activeSelf && safe.verde2.activeSelf && safe.verde3.activeSelf && safe.verde4.activeSelf);
		Engine.Run(1.1f);
		Assert.True(safe.puerta.activeSelf);
		Assert.False(safe.circulos.activeSelf || safe.verde4.activeSelf);
	}

	[Fact]
	public void PictureLocksOpenTheDoorOnlyWhenSet()
	{
		// Counts 2, 8, 6, 2 leave the handle unable to open anything; one more click on the fourth
		// picture, making 2, 8, 6, 3, lets the handle show the door and the switched object.
		Rotar[] pictures = Turned(new[] { "zoomCuadroCercaSeguro01", "zoomCuadroCercaSeguro02", "zoomCuadroCercaSeguro03", "zoomCuadroCercaSeguro04" }, 2, 8, 6, 2);
		Make<VerificarCirculos>();
		Make<Rotar>("ToSceneCuadro");
		Manija handle = Make<Manija>("Manija");
		handle.manijaAbajo = Obj("HandleDown", false);
		handle.puerta = Obj("PictureDoor", false);
		handle.sw = Objs(1);
		Engine.Frame();
		Click(handle);
		Engine.Run(1);
		Assert.False(handle.puerta.activeSelf || handle.manijaAbajo.activeSelf);
		Click(pictures[3]);
		Engine.Frame();
		Click(handle);
		Engine.Run(1);
		Assert.True(handle.puerta.activeSelf && handle.sw[0].activeSelf);
		// The Clicks count for ToSceneCuadro is 1 after the 60 frames of Run(1), not one for each
		// frame the lock stays solved.
		Assert.Equal(1, Clicks("ToSceneCuadro"));
	}

	[Fact]
	public void StoveKnobsOpenTheKitchen()
	{
		// Knob counts 6, 3, 4, 0 are one short; a click on the fourth knob gives 6, 3, 4, 1, which
		// shows the kitchen door.
		Rotar[] knobs = Turned(new[] { "zoomPerillaA", "zoomPerillaB", "zoomPerillaC", "zoomPerillaD" }, 6, 3, 4, 0);
		VerificarPerilla check = Make<VerificarPerilla>();
		check.cocinaPuerta = Obj("Kitchen", false);
		Make<Rotar>("ToSceneCocina");
		Engine.Run(1.1f);
		Assert.False(check.cocinaPuerta.activeSelf);
		Click(knobs[3]);
		Engine.Run(1.1f);
		Assert.True(check.cocinaPuerta.activeSelf);
		Assert.Equal(1, Clicks("ToSceneCocina"));
	}

	[Fact]
	public void ClockShowsAtTheRightTime()
	{
		// Hands at 18 and 16 clicks leave the clock hidden; a 17th minute click shows it and hides
		// both the background and the checker's own object.
		Rotar[] hands = Turned(new[] { "zoomRelojHora", "zoomRelojMinuto" }, 18, 16);
		VerificarReloj clock = Make<VerificarReloj>();
		clock.reloj = Obj("Clock", false);
		clock.fondo = Obj("Background");
		Engine.Frame();
		Assert.False(clock.reloj.activeSelf);
		Click(hands[1]);
		Engine.Frame();
		Assert.True(clock.reloj.activeSelf);
		Assert.False(clock.fondo.activeSelf || clock.gameObject.activeSelf);
	}

	[Fact]
	public void ValvesRunTheBath()
	{
		// After counts 5, 1, 6, 3, 4, 1 the bath stays off; seven more clicks bring the last valve
		// to 8, which runs both checks, hides the pipe and both checkers, and leaves ToSceneBanera
		// with two clicks and ToScenePiso with one.
		Rotar[] valves = Turned(new[] { "zoomValvulaDer01", "zoomValvulaDer02", "zoomValvulaDer03", "zoomValvulaIzq01", "zoomValvulaIzq02", "zoomValvulaIzq03" }, 5, 1, 6, 3, 4, 1);
		Make<Rotar>("ToSceneBanera");
		Make<Rotar>("ToScenePiso");
		VerificarValvulad right = Make<VerificarValvulad>();
		right.caño = Obj("Pipe");
		right.sangreSaliendo = Obj("Out", false);
		right.sangreCallendo = Obj("Falling", false);
		right.sw = Objs(1);
		VerificarValvulai left = Make<VerificarValvulai>();
		left.animacionBanera = Obj("Bath", false);
		left.sw = Objs(1);
		Engine.Run(1.1f);
		Assert.False(left.animacionBanera.activeSelf);
		for (int i = 0; i < 7; i++)
			Click(valves[5]);
		Engine.Run(1.1f);
		Assert.True(right.sangreSaliendo.activeSelf && right.sangreCallendo.activeSelf && right.sw[0].activeSelf && left.animacionBanera.activeSelf && left.sw[0].activeSelf);
		Assert.False(right.caño.activeSelf || right.gameObject.activeSelf || left.gameObject.activeSelf);
		Assert.Equal(2, Clicks("ToSceneBanera"));
		Assert.Equal(1, Clicks("ToScenePiso"));
	}

	// The rules that count clicks take a whole turn more, and nothing less than their number.
	[Fact]
	public void CountRulesAcceptAWholeTurnMore()
	{
		// Against the right counts, knob A at 14 is 6 plus a turn of 8 and still opens the
		// kitchen, while the hour hand at 6 is 18 less a turn of 12, so the clock stays hidden
		// even though the minute hand at 29 is 17 plus 12.
		Turned(new[] { "zoomPerillaA", "zoomPerillaB", "zoomPerillaC", "zoomPerillaD", "zoomRelojHora", "zoomRelojMinuto" }, 14, 3, 4, 1, 6, 29);
		VerificarPerilla knobs = Make<VerificarPerilla>();
		knobs.cocinaPuerta = Obj("Kitchen", false);
		VerificarReloj clock = Make<VerificarReloj>();
		clock.reloj = Obj("Clock", false);
		clock.fondo = Obj("Background");
		Make<Rotar>("ToSceneCocina");
		Engine.Run(1.1f);
		Assert.True(knobs.cocinaPuerta.activeSelf);
		Assert.False(clock.reloj.activeSelf);
	}

	[Fact]
	public void GearsFreeTheWheel()
	{
		Boton[] buttons = new Boton[3];
		for (int i = 0; i < 3; i++)
		{
			buttons[i] = Make<Boton>("Boton" + (i + 1));
			buttons[i].engrane = Obj("Gear" + i);
			buttons[i].botonPress = Obj("Press" + i, false);
		}
		CircleCollider2D wheel = Obj("zoomEngranesGiro").AddComponent<CircleCollider2D>();
		wheel.enabled = false;
		VerficarEngranes check = Make<VerficarEngranes>();
		// Button counts 12, 7, 6 leave the wheel's collider disabled; a seventh click on the third
		// button enables it and deactivates the checker. The first gear reads z 180, an angle that
		// the stub's Transform.Rotate keeps within 0 to 360.
		ClickEach(buttons, new[] { 12, 7, 6 });
		Engine.Frame();
		Assert.False(wheel.enabled);
		Click(buttons[2]);
		Engine.Frame();
		Assert.True(wheel.enabled);
		Assert.False(check.gameObject.activeSelf);
		Assert.Equal(180, buttons[0].engrane.transform.eulerAngles.z);
	}

	[Fact]
	public void BoilerNumbersSlideToTheCode()
	{
		movNumber upper = Make<movNumber>("numeroSuperiorZoomCaldera", 1);
		movNumber lower = Make<movNumber>("numeroInferiorZoomCaldera", 1);
		VerificarNumeros check = Make<VerificarNumeros>();
		check.sw = Objs(1);
		// Three clicks on the upper number and one on the lower leave the code wrong; a second
		// lower click makes it right. The upper number then sits at 1 - 3 x 0.7 = -1.1, compared
		// to four decimal places for float rounding, and six more clicks, nine in all, bring it
		// back to 1.
		Click(upper, upper, upper, lower);
		Engine.Frame();
		Assert.False(check.sw[0].activeSelf);
		Click(lower);
		Engine.Run(0.1f);
		Assert.True(check.sw[0].activeSelf);
		Assert.Equal(1 - 3 * 0.7f, upper.transform.localPosition.x, 4);
		for (int i = 0; i < 6; i++)
			Click(upper);
		Assert.Equal(1, upper.transform.localPosition.x);
	}

	[Fact]
	public void NumberWheelsOpenOn1358()
	{
		Sprite[] digits = new Sprite[10];
		NumerosChecks checks = Make<NumerosChecks>();
		SwitchObjects opened = checks.gameObject.AddComponent<SwitchObjects>();
		opened.objects = Objs(1);
		opened.click = false;
		NumeroCount[] wheels = new NumeroCount[4];
		for (int i = 0; i < 4; i++)
		{
			wheels[i] = Make<NumeroCount>("Wheel" + i);
			wheels[i].gameObject.AddComponent<SpriteRenderer>();
			wheels[i].numeros = digits;
			wheels[i].columnaNumero = i + 1;
		}
		// Only digit 8 has a sprite. Wheel counts 1, 3, 5, 7 open nothing; an eighth click on the
		// last wheel gives 1, 3, 5, 8, shows digits[8] on it and disables the first wheel's
		// collider, and within 36 frames the switched object is shown.
		digits[8] = new Sprite();
		ClickEach(wheels, new[] { 1, 3, 5, 7 });
		Engine.Run(0.6f);
		Assert.False(opened.objects[0].activeSelf);
		Click(wheels[3]);
		Assert.Same(digits[8], wheels[3].GetComponent<SpriteRenderer>().sprite);
		Assert.False(wheels[0].GetComponent<Collider2D>().enabled);
		Engine.Run(0.6f);
		Assert.True(opened.objects[0].activeSelf);
	}

	[Fact]
	public void KeypadCodeOpensOnlyWhenRight()
	{
		// Four rows of ten digit objects, one row for each place; the code to match is 1 in
		// thousands, 7 in hundreds, 2 in tens and 4 in units.
		GameObject[][] places = { Objs(10), Objs(10), Objs(10), Objs(10) };
		DigitarNumero[] keys = new DigitarNumero[10];
		for (int d = 0; d < 10; d++)
		{
			keys[d] = Make<DigitarNumero>("Key" + d);
			keys[d].numero = d;
			keys[d].unidades = places[0];
			keys[d].decenas = places[1];
			keys[d].centenas = places[2];
			keys[d].miles = places[3];
		}
		VerificarClave enter = Make<VerificarClave>();
		enter.unidades = places[0];
		enter.decenas = places[1];
		enter.centenas = places[2];
		enter.miles = places[3];
		enter.unidadesC = places[0][4];
		enter.decenasC = places[1][2];
		enter.centenasC = places[2][7];
		enter.milesC = places[3][1];
		enter.escena = "ToSceneCaja";
		enter.sw = Objs(1);
		Make<Rotar>("ToSceneCaja");
		// Keys 4, 2, 7, 2 fail and leave no thousands digit shown; 4, 2, 7, 1 matches, so the
		// first key typed ends up in the units row, and after the match the units 4 is hidden
		// again.
		Click(keys[4], keys[2], keys[7], keys[2], enter);
		Assert.DoesNotContain(places[3], o => o.activeSelf);
		Click(keys[4], keys[2], keys[7], keys[1], enter);
		Engine.Run(1);
		Assert.True(enter.sw[0].activeSelf);
		Assert.False(places[0][4].activeSelf);
		Assert.Equal(1, Clicks("ToSceneCaja"));
	}

	[Fact]
	public void DigitLockOpensOn8546()
	{
		Make<VariableGenerarl>();
		GameObject[] filled = Objs(4);
		Enter enter = Make<Enter>();
		enter.puerta = Obj("LockDoor", false);
		ControlNumeros[] digits = new ControlNumeros[10];
		enter.falsear = filled;
		for (int d = 0; d < 10; d++)
		{
			digits[d] = Make<ControlNumeros>("Digit" + d);
			digits[d].num1 = filled[0]; digits[d].num2 = filled[1]; digits[d].num3 = filled[2]; digits[d].num4 = filled[3];
			GameObject[] shown = Objs(4);
			digits[d].numero1 = shown[0]; digits[d].numero2 = shown[1]; digits[d].numero3 = shown[2]; digits[d].numero4 = shown[3];
			enter.falsear = enter.falsear.Concat(shown).ToArray();
		}
		enter.ocho = digits[8].numero1;
		enter.cinco = digits[5].numero2;
		enter.cuatro = digits[4].numero3;
		enter.seis = digits[6].numero4;
		// Digits 8, 5, 4, 9 fail and clear the first place's 8; digits 8, 5, 4, 6 open the lock,
		// Enter checking each place against the numero object that its digit shows there.
		Click(digits[8], digits[5], digits[4], digits[9], enter);
		Assert.False(enter.puerta.activeSelf || digits[8].numero1.activeSelf);
		Click(digits[8], digits[5], digits[4], digits[6], enter);
		Assert.True(enter.puerta.activeSelf);
	}

	[Fact]
	public void TilesMustBeClickedInOrder()
	{
		ControladorNumeros counter = Make<ControladorNumeros>();
		VerificarOrden order = counter.gameObject.AddComponent<VerificarOrden>();
		order.activado = Obj("Panel", false);
		NumeroAleatorio flashing = Make<NumeroAleatorio>();
		flashing.numeros = Objs(2);
		Make<Rotar>("ToSceneControlI");
		SobrePonerNumero[] tiles = new SobrePonerNumero[10];
		for (int n = 1; n < 10; n++)
		{
			tiles[n] = Make<SobrePonerNumero>("Tile" + n);
			tiles[n].numero = n;
			tiles[n].control = counter.gameObject;
			tiles[n].principal = flashing.gameObject;
			tiles[n].correcto = Obj("Right" + n, false);
			tiles[n].incorrecto = Obj("Wrong", false);
		}
		// Tile 2 first is wrong: its wrong marker shows and is gone 24 frames later. Tiles 1 to 9
		// in order then stop the flashing at once, and within 42 frames show the panel and tile
		// 9's right marker, with ToSceneControlI counted once.
		Click(tiles[2]);
		Assert.True(tiles[2].incorrecto.activeSelf);
		Engine.Run(0.4f);
		Assert.False(tiles[2].incorrecto.activeSelf || tiles[2].correcto.activeSelf);
		for (int n = 1; n < 10; n++)
			Click(tiles[n]);
		Assert.False(flashing.entra);
		Engine.Run(0.7f);
		Assert.True(order.activado.activeSelf && tiles[9].correcto.activeSelf);
		Assert.Equal(1, Clicks("ToSceneControlI"));
	}

	[Fact]
	public void ColoursOpenTheBoxOnlyInOrder()
	{
		OrdenColores order = Make<OrdenColores>();
		GameObject[] colours = { order.rojo = Obj("Red", false), order.verde = Obj("Green", false), order.azul = Obj("Blue", false), order.amarillo = Obj("Yellow", false) };
		order.puertaCaja = Obj("Box", false);
		order.puertaCaja2 = Obj("Box2", false);
		// Colours turned on one a frame as green, red, blue, yellow are in the wrong order: within
		// a second all are off again and the box stays shut. Red, green, blue, yellow, the order
		// of the array, opens both box doors and deactivates the checker.
		foreach (int c in new[] { 1, 0, 2, 3 })
		{
			colours[c].SetActive(true);
			Engine.Frame();
		}
		Engine.Run(1);
		Assert.DoesNotContain(colours, o => o.activeSelf);
		Assert.False(order.puertaCaja.activeSelf);
		foreach (GameObject colour in colours)
		{
			colour.SetActive(true);
			Engine.Frame();
		}
		Engine.Run(0.7f);
		Assert.True(order.puertaCaja.activeSelf && order.puertaCaja2.activeSelf);
		Assert.False(order.gameObject.activeSelf);
	}

	[Fact]
	public void ColourSequenceShowsThePrize()
	{
		Inventory();
		ItemController paint = Item("Paint"), nut = Item("Nut");
		touchColor3[] buttons = new touchColor3[4];
		GameObject[] shown = { Obj("Shown", false), Obj("ShownMain", false) }, hidden = { Obj("Hidden"), Obj("HiddenMain") };
		for (int v = 1; v < 4; v++)
		{
			buttons[v] = Make<touchColor3>("Colour" + v);
			buttons[v].gameObject.AddComponent<SpriteRenderer>();
			buttons[v].spr = new Sprite();
			buttons[v].valor = v;
			buttons[v].objApar = shown[0]; buttons[v].objAparPrin = shown[1];
			buttons[v].objDes = hidden[0]; buttons[v].objDesPrin = hidden[1];
		}
		addColor colour = Make<addColor>();
		colour.item = paint;
		onColor painted = Make<onColor>();
		painted.color = Obj("Painted", false);
		addTuercas nuts = Make<addTuercas>();
		nuts.item = nut;
		onTapa3 lid = Make<onTapa3>();
		lid.tapa1 = lid.tapa2 = Obj("Lid");
		lid.useItem = Obj("Inside", false);
		// A press shows the button's sprite, and the release sets it back to null, the renderer's
		// starting value.
		Engine.Press(buttons[1].gameObject);
		Assert.Same(buttons[1].spr, buttons[1].GetComponent<SpriteRenderer>().sprite);
		Engine.Release(buttons[1].gameObject);
		Assert.Null(buttons[1].GetComponent<SpriteRenderer>().sprite);
		// The sequence 3, 1, 2, 3, 2, 3, 1, 2, 1 shows nothing; a tenth click, on 3, shows both
		// prize objects and hides both covers.
		foreach (int v in new[] { 3, 1, 2, 3, 2, 3, 1, 2, 1 })
			Click(buttons[v]);
		Assert.False(shown[0].activeSelf);
		Click(buttons[3]);
		Assert.True(shown[0].activeSelf && shown[1].activeSelf);
		Assert.False(hidden[0].activeSelf || hidden[1].activeSelf);
		// One round of these clicks is not enough; selecting paint and nut again and clicking
		// their targets once more shows the paint and the inside and hides the lid.
		Click(colour, paint, colour, nut, nuts, nuts, nuts);
		Engine.Frame();
		Assert.False(painted.color.activeSelf || lid.useItem.activeSelf);
		Click(paint, colour, nut, nuts);
		Engine.Frame();
		Assert.True(painted.color.activeSelf && lid.useItem.activeSelf);
		Assert.False(lid.tapa1.activeSelf);
	}

	[Fact]
	public void BarrelsOpenInOrderOnceTheHoseIsOn()
	{
		Inventory();
		ItemController hose = Item("Hose"), step1 = Item("Step1"), step2 = Item("Step2"), step3 = Item("Step3");
		GameObject[] shown = { Obj("Shown", false), Obj("ShownMain", false) }, hidden = { Obj("Hidden"), Obj("HiddenMain") };
		touchBarril[] barrels = new touchBarril[3];
		for (int v = 0; v < 3; v++)
		{
			barrels[v] = Make<touchBarril>("Barrel" + v);
			barrels[v].gameObject.AddComponent<SpriteRenderer>();
			barrels[v].sprTrue = new Sprite();
			barrels[v].sprFalse = new Sprite();
			barrels[v].item = hose;
			barrels[v].valor = v;
			barrels[v].objApar = shown[0]; barrels[v].objAparPrin = shown[1];
			barrels[v].objDes = hidden[0]; barrels[v].objDesPrin = hidden[1];
		}
		SwitchObjects hosed = barrels[1].gameObject.AddComponent<SwitchObjects>();
		hosed.objects = Objs(1);
		hosed.click = false;
		addPeldano ladder = Make<addPeldano>();
		ladder.item1 = step1; ladder.item2 = step2; ladder.item3 = step3;
		// Before the hose is used, a press shows sprFalse. Clicks 1, 2, 0, 2, 0, 1 and then the
		// hose used on barrel 1 set valores4.barril and show the SwitchObjects object; after
		// another hose click, the order 1, 2, 0, 2, 0 shows the prize, and a press now shows
		// sprTrue.
		Engine.Press(barrels[1].gameObject);
		Assert.Same(barrels[1].sprFalse, barrels[1].GetComponent<SpriteRenderer>().sprite);
		Click(barrels[1], barrels[2], barrels[0], barrels[2], barrels[0], barrels[1], hose, barrels[1]);
		Assert.True(valores4.barril && hosed.objects[0].activeSelf);
		Click(hose, barrels[1], barrels[2], barrels[0], barrels[2], barrels[0]);
		Engine.Press(barrels[1].gameObject);
		Assert.Same(barrels[1].sprTrue, barrels[1].GetComponent<SpriteRenderer>().sprite);
		Assert.True(shown[0].activeSelf && shown[1].activeSelf);
		Assert.False(hidden[0].activeSelf || hidden[1].activeSelf);
		// Clicking the ladder with nothing selected adds no step; with step2 selected, one click
		// counts one.
		Click(ladder, step2, ladder);
		Assert.Equal(1, valores4.npeldanos);
	}

	[Fact]
	public void BricksInOrderOpenTheWallAndToolsTheLid()
	{
		int[] order = { 9, 1, 5, 4, 2, 3 };
		touchLadrillo[] bricks = new touchLadrillo[10];
		foreach (int n in order)
		{
			bricks[n] = Make<touchLadrillo>("Brick" + n, n, 1);
			bricks[n].num = n;
		}
		SwitchObjects wall = bricks[3].gameObject.AddComponent<SwitchObjects>();
		wall.objects = Objs(1);
		wall.click = false;
		// A press lifts a brick from 1 to 1.1 and the release sets it back. Bricks 1, 5, 4, 2, 3,
		// lacking the leading 9, leave the wall shut; 9, 1, 5, 4, 2, 3 shows the object of the
		// SwitchObjects on brick 3, the last in the order.
		Engine.Press(bricks[2].gameObject);
		Assert.Equal(1.1f, bricks[2].transform.localPosition.y, 4);
		Engine.Release(bricks[2].gameObject);
		Assert.Equal(1, bricks[2].transform.localPosition.y);
		Click(bricks[1], bricks[5], bricks[4], bricks[2], bricks[3]);
		Assert.False(wall.objects[0].activeSelf);
		foreach (int n in order)
			Click(bricks[n]);
		Assert.True(wall.objects[0].activeSelf);
		Inventory();
		ItemController tool = Item("Tool");
		addTapa add = Make<addTapa>();
		add.item = tool;
		openTapa lid = Make<openTapa>();
		GameObject[] stages = { lid.tapa1 = Obj("Lid1"), lid.tapa2 = Obj("Lid2", false), lid.tapa3 = Obj("Lid3", false), lid.tapa4 = Obj("Lid4", false) };
		lid.tapas = Obj("Lids");
		lid.obj = Obj("Inside", false);
		// One click after selecting the tool shows stage 2 and hides stage 1; three more, one a
		// frame, show the inside and hide every stage and the lid holder.
		Click(add, tool, add);
		Engine.Frame();
		Assert.True(stages[1].activeSelf);
		Assert.False(stages[0].activeSelf);
		for (int i = 0; i < 3; i++, Engine.Frame())
			Click(add);
		Assert.True(lid.obj.activeSelf);
		Assert.DoesNotContain(stages, o => o.activeSelf);
		Assert.False(lid.tapas.activeSelf);
	}

	[Fact]
	public void CountedTriggersFireOnTheirCount()
	{
		// Two statues placed in a run that was left: loading the level again forgets them.
		Make<EstatuasCount>("Placed1");
		Make<EstatuasCount>("Placed2");
		Engine.Frame();
		Application.LoadLevel(1);
		// The scene buttons are made after the load, which destroys every object that is not kept.
		string[] scenes = { "ToScenePunta", "ToSceneMesita", "ToScenePuerta" };
		foreach (string name in scenes)
			Make<Rotar>(name);
		countPalancas[] levers = { Make<countPalancas>("Lever1"), Make<countPalancas>("Lever2") };
		Animator gate = Obj("Gate").AddComponent<Animator>();
		foreach (countPalancas lever in levers)
		{
			lever.levantarPuerta = Obj("Raised", false);
			lever.nextLevel = Obj("Next", false);
			lever.puerta = gate.gameObject;
		}
		Animator tip = Obj("ScnPunta").AddComponent<Animator>();
		LevelController level = Make<LevelController>();
		level.Scenes = new[] { Make<SceneController>("Hall", 0), Make<SceneController>("Numbers", 20) };
		GameObject numbers = Obj("ToNumbers", false), puzzle = Obj("ToPuzzle", false);
		EstatuasCount[] statues = new EstatuasCount[3];
		GameObject[] stones = new GameObject[3];
		for (int i = 0; i < 3; i++)
		{
			// The last argument sets whether the object starts active: stones 0 and 1 do, and no
			// statue does until it is switched on below.
			stones[i] = Make<countPiedras>("Stone" + i, 0, 0, i < 2).gameObject;
			statues[i] = Make<EstatuasCount>("Statue" + i, 0, 0, false);
			statues[i].gameObject.AddComponent<ChangeScene>().nextScene = level.Scenes[1];
			statues[i].toSceneNumeros = numbers;
			statues[i].toScenePuzzle = puzzle;
		}
		NumToques table = Make<NumToques>();
		table.sw = Objs(1);
		table.mesaLlave = Obj("TableKey", false);
		SeguroPuerta locked = Make<SeguroPuerta>();
		locked.seguro1 = locked.seguro2 = Obj("Bolts", false);
		locked.puerta = Obj("LockedDoor", false);
		statues[0].gameObject.SetActive(true);
		statues[1].gameObject.SetActive(true);
		// First round: one lever, two table touches and three clicks on the lock with its bolts
		// hidden, while two stones and two statues are active; nothing fires. The second round
		// adds the third stone and statue, shows the bolts, then gives one more lever, one more
		// touch and three more clicks, and every trigger fires, the statues' ChangeScene included.
		Click(levers[0], table, table, locked, locked, locked);
		Engine.Run(1.2f);
		Assert.False(gate.GetBool("click") || tip.GetBool("click") || numbers.activeSelf || table.mesaLlave.activeSelf || locked.puerta.activeSelf);
		stones[2].SetActive(true);
		statues[2].gameObject.SetActive(true);
		locked.seguro1.SetActive(true);
		Click(levers[1], table, locked, locked, locked);
		Engine.Run(1.2f);
		Assert.True(gate.GetBool("click") && levers[0].levantarPuerta.activeSelf && levers[0].nextLevel.activeSelf);
		Assert.True(tip.GetBool("click") && numbers.activeSelf && puzzle.activeSelf);
		Assert.Equal(1, level.sceneInPlaying);
		Assert.True(table.mesaLlave.activeSelf && table.sw[0].activeSelf && locked.puerta.activeSelf);
		Assert.False(table.gameObject.activeSelf);
		Assert.Equal(new[] { 1, 1, 1 }, Array.ConvertAll(scenes, Clicks));
	}

	[Fact]
	public void LeversAndDialsOpenOnTheirSetting()
	{
		string[] scenes = { "ToSceneChimenea", "ToSceneCajonI", "ToTank" };
		foreach (string name in scenes)
			Make<Rotar>(name);
		VerifcarPalancas levers = Make<VerifcarPalancas>();
		GameObject[] up = Objs(4, true);
		levers.palanca1 = up[0]; levers.palanca2 = up[1]; levers.palanca3 = up[2]; levers.palanca4 = up[3];
		levers.sw2 = Objs(1);
		VerficarClave code = Make<VerficarClave>();
		code.numero1 = code.numero2 = Obj("Digit");
		code.numero3 = Obj("Digit3", false);
		code.sw = Objs(1);
		code.candado = Obj("Padlock");
		PalancaL5 keys = Make<PalancaL5>();
		keys.teclas = Objs(4);
		Numeros counter = Make<Numeros>();
		counter.numeros = Objs(9);
		Balbula[] valves = new Balbula[3];
		GameObject[][] states = { Objs(2), Objs(4), Objs(2) };
		for (int v = 0; v < 3; v++)
		{
			valves[v] = Make<Balbula>("Valve" + v);
			valves[v].datos = states[v];
			valves[v].correcto1 = states[0][1];
			valves[v].correcto21 = states[1][1]; valves[v].correcto22 = states[1][2]; valves[v].correcto23 = states[1][3];
			valves[v].correcto3 = states[2][0];
			valves[v].toTanque = GameObject.Find("ToTank");
			valves[v].cambios = Objs(1);
		}
		// First try: valve 0 twice, valve 1 twice and valve 2 once, with all levers up and the
		// third digit hidden; nothing opens within 78 frames.
		Click(levers, code, valves[0], valves[0], valves[1], valves[1], valves[2]);
		Engine.Run(1.3f);
		Assert.False(levers.sw2[0].activeSelf || code.sw[0].activeSelf || valves[2].cambios[0].activeSelf);
		// Only the second lever is left up, and the third digit is shown.
		up[0].SetActive(false);
		up[2].SetActive(false);
		up[3].SetActive(false);
		code.numero3.SetActive(true);
		// Valve 2 twice and valve 1 three times more make 2, 5 and 3 clicks in all; all three
		// checks open, the padlock is hidden, and each scene button counts one click.
		Click(levers, code, valves[2], valves[2], valves[1], valves[1], valves[1]);
		Engine.Run(1.3f);
		Assert.True(levers.sw2[0].activeSelf && code.sw[0].activeSelf && valves[1].cambios[0].activeSelf);
		Assert.False(code.candado.activeSelf);
		Assert.Equal(new[] { 1, 1, 1 }, Array.ConvertAll(scenes, Clicks));
		// One key at a time is lit: four clicks light teclas[0] and a fifth lights teclas[1].
		Click(keys);
		Assert.Single(keys.teclas, o => o.activeSelf);
		Click(keys, keys, keys);
		Assert.True(keys.teclas[0].activeSelf);
		Click(keys);
		Assert.True(keys.teclas[1].activeSelf);
		// Nine clicks leave only the ninth number shown; a tenth hides them all.
		for (int i = 0; i < 9; i++)
			Click(counter);
		Assert.Single(counter.numeros, o => o.activeSelf);
		Assert.True(counter.numeros[8].activeSelf);
		Click(counter);
		Assert.DoesNotContain(counter.numeros, o => o.activeSelf);
	}
}
