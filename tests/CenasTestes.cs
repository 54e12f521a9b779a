/*
 * Each test feeds one line of held key names per 0.1 s frame through Jogador and checks the scene
 * requested, the clip playing, the quit flag or the fade alpha. Every test builds a fresh script
 * with Jogador.Criar, which resets clock, level, quit flag, colour and keys before Start, so one
 * test's outcome does not carry into the next.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in's state is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CenasTestes
{
	// Runs one frame per line and returns the scene asked for, or null.
	static string Rodar(MonoBehaviour s, params string[] quadros)
	{
		foreach (var teclas in quadros)
			Jogador.Quadro(s, teclas);
		return Application.loadedLevelName;
	}

	/// <summary>
	/// The narration clip lasts 0.3 s, about three frames, while the extra clip lasts 5 s.
	/// </summary>
	static MonoBehaviour Escolha() => Jogador.Criar("ProgramacaoAudio",
		"CenaEscolha1=Cena1", "audio1=narra:0.3", "audio3=extra:5");

	[Fact]
	public void EscolhaCarregaACenaDepoisDaNarracao()
	{
		var s = Escolha();
		Assert.Null(Rodar(s, "Alpha1", "Alpha1"));
		// The empty frame releases Alpha1, so the fourth frame counts as a fresh press.
		Assert.Equal("Cena1", Rodar(s, "", "Alpha1"));
	}

	[Fact]
	public void EscolhaIgnoraEspacoEnquantoNarraENomeVazio()
	{
		var s = Escolha();
		// CenaEscolha2 is never set, so Criar leaves it empty, and holding Alpha1 with Alpha2
		// still yields Cena1.
		Assert.Equal("Cena1", Rodar(s, "Space", "", "", "Alpha1 Alpha2"));
		Assert.Equal("narra", s.audio.clip.name);
	}

	[Fact]
	public void EspacoTocaAudio3EDeixaAsTeclasVivas()
	{
		var s = Escolha();
		Rodar(s, "", "", "", "Space");
		Assert.Equal("extra", s.audio.clip.name);
		Assert.True(s.audio.isPlaying);
		Assert.Equal("Cena1", Rodar(s, "Alpha1"));
	}

	[Fact]
	public void ZeroRecomecaANarracaoEDesfazOAudio3()
	{
		var s = Escolha();
		Rodar(s, "", "", "", "Space", "Alpha0", "", "Alpha1");
		Assert.Equal("narra", s.audio.clip.name);
		Assert.True(s.audio.isPlaying);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void MenuCarregaDuranteANarracaoESai()
	{
		var s = Jogador.Criar("ProgramacaoAudioMenu", "CenaEscolha1=Menu1", "audio1=menu:5");
		Assert.Equal("Menu1", Rodar(s, "Alpha1 Alpha2"));
		Rodar(Jogador.Criar("ProgramacaoAudioMenu", "audio1=menu:5"), "Alpha4");
		Assert.True(Application.saiu);
	}

	[Fact]
	public void MenuZeroRecomecaANarracao()
	{
		var s = Jogador.Criar("ProgramacaoAudioMenu", "audio1=menu:0.3");
		Rodar(s, "", "Alpha0", "", "");
		Assert.True(s.audio.isPlaying);
	}

	[Fact]
	public void PulaCenaEscureceECarregaNoQuadroSeguinte()
	{
		var s = Jogador.Criar("PulaCena", "tempoEspera=0.3", "fadeSpeed=5", "nomecena=Proxima");
		var alfas = Enumerable.Range(0, 5).Select(_ => Jogador.Quadro(s, "").Split("alpha=")[1]);
		// At fadeSpeed 5 with 0.1 s frames, alpha moves by 0.5 each frame. It falls from 1 past
		// zero to -0.5 with no clamp, then climbs back to 1.00.
		Assert.Equal(new[] { "0.50", "0.00", "-0.50", "0.50", "1.00" }, alfas);
		Assert.Null(Application.loadedLevelName);
		Assert.Equal("Proxima", Rodar(s, ""));
	}

	[Fact]
	public void PulaCenaControlaRecomecaAContagemComATecla()
	{
		var s = Jogador.Criar("PulaCenaControla", "tempoEspera=0.3", "nomecena=Fim");
		// Alpha0 in the third frame restarts the 0.3 s count, so only the sixth frame loads.
		Assert.Null(Rodar(s, "", "", "Alpha0", "", ""));
		Assert.Equal("Fim", Rodar(s, ""));
	}
}
