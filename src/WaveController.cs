/*
 * Base for wave logic. It holds the game, a set of enemy emitters and a finished flag, plus timing
 * for warnings and wave names. Its Update does nothing unless a subclass overrides it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;

public partial class WaveController 
{
    protected bool showedWarning;
    protected bool showedName;
    protected float warningTime;
    static protected float engineTime;
    static protected float nameTime;
    static protected float turnTimeStart;
    static protected float turnTimeEnd;

    protected float startBossOfs;

    public string waveName;

    protected EnemyEmitter[] launchers;
    protected bool emittersFinished;

	// Wave controller shares the game so enemies can be created
    public WaveController(GTGame newGame)
    {
        startBossOfs = 7.0f;
        waveName = "";
        game = newGame;

        // launchers stays null until it is set, so any code that reads it must handle null.
        launchers = null;
    }

    public virtual bool EmittersFinished 
    {
        get { return emittersFinished; }
    }

    public virtual void Update(FrameTime frameTime)
    { }
}
