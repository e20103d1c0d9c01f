// Stand-in for the game server: the online games, a plain room for two players. Two players who ask
// for a match on the same VsMode table (its id) are paired, the first to ask breaking; each gets the
// new match (api 388) with the other as opponent. Each shot goes on to the opponent (api 2384); the
// round result request is checked with the game's own Verify.HandleRequest, and its round result
// goes to both (api 387), each in its own terms (turn 1: that player at the table; win 0: that
// player won). The game ends with a winner, or when a player leaves or drops (the other wins, told
// by api 390): the loser pays the table's entry fee and the winner gets its reward (api 300).
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenradex.proto;

public static partial class GameServer
{
    /// <summary>
    /// The table's VsMode id and the two players, the breaker first.
    /// </summary>
    public class Room
    {
        public int mode;
        public Session[] seats;

        public Session Other(Session s)
        {
            return seats[0] == s ? seats[1] : seats[0];
        }
    }

    /// <summary>
    /// The players waiting for a match, oldest first.
    /// </summary>
    static readonly List<Session> waiting = new List<Session>();

    /// <summary>
    /// Pairs the player with one waiting on the same table (a tour table also gets the tour state,
    /// api 220: both in room 0), else the player waits. No reply of its own.
    /// </summary>
    static Reply Match(byte[] body)
    {
        int mode = CCMatchRequest.ParseFrom(body).ModeId;
        Session other = waiting.Find(delegate(Session s) { return s.mode == mode && s != session; });
        if (other == null)
        {
            session.mode = mode;
            if (!waiting.Contains(session)) waiting.Add(session);
            Console.WriteLine("[GameServer] " + player.name + " waits for a match on table " + mode);
            return null;
        }
        waiting.Remove(other);
        other.mode = -1;
        Room room = new Room { mode = mode, seats = new[] { other, session } };
        CCTourRoomStateResponse.Builder tour = CCTourRoomStateResponse.CreateBuilder();
        for (int i = 0; i < 2; i++)
        {
            Player self = room.seats[i].player;
            Player oppo = room.seats[1 - i].player;
            room.seats[i].room = room;
            Write(room.seats[i], Answer(ApiCode.API_NEW_MATCH_RESPONSE, CCNewMatchResponse.CreateBuilder().SetResult(0)
                .SetOpponentInfo(CCPlayer.CreateBuilder().SetName(oppo.name).SetLv(oppo.level).Build())
                .SetCurPlayGameState(CCCurPlayGameState.CreateBuilder().SetTurn(i + 1).Build()).SetRoomType(mode).Build()));
            tour.AddTourPlayerStates(CCTourPlayerState.CreateBuilder().SetRoomNum(0).SetInRoomNo(i).SetUserId(self.id).SetUserName(self.name)
                .SetInRoomState(Var.TOUR_PLAYE_STATE_PLAYING).Build());
        }
        if (mode >= Var.TYPE_8BALL_TOUR_START_ID)
        {
            Write(room.seats[0], Answer(ApiCode.API_TOUR_STATE_RESPONSE, tour.Build()));
            Write(room.seats[1], Answer(ApiCode.API_TOUR_STATE_RESPONSE, tour.Build()));
        }
        Console.WriteLine("[GameServer] match on table " + mode + ": " + other.player.name + " (breaks) vs " + player.name);
        return null;
    }

    /// <summary>
    /// The player waits no more. No reply.
    /// </summary>
    static Reply MatchQuit(byte[] body)
    {
        waiting.Remove(session);
        session.mode = -1;
        Console.WriteLine("[GameServer] " + player.name + " quits the match");
        return null;
    }

    /// <summary>
    /// The shot goes on to the opponent as the PVP notice. No reply.
    /// </summary>
    static Reply NewShoot(byte[] body)
    {
        if (session.room != null) Write(session.room.Other(session), new Reply { api = ApiCode.API_PVP_NEW_SHOOT_RESPONSE, body = body });
        return null;
    }

    /// <summary>
    /// Verify.HandleRequest replays the shot on the table of the request; its round result goes to
    /// the shooter as it is and to the opponent turned round. A winner ends the game.
    /// </summary>
    static Reply RoundResult(byte[] body)
    {
        Room room = session.room;
        if (room == null) return null;
        CCRoundResultStatus rrs = Verify.HandleRequest(CCVerifyRequestStatus.ParseFrom(body)).Rrs;
        Console.WriteLine("[GameServer] Verify: pot " + rrs.PotStatus.Pot + ", fouled " + rrs.Fouled + ", turn " + rrs.Turn + ", camp " + rrs.Camp
            + ", ball in hand " + rrs.FreeBallState + ", re-rack " + rrs.ResetBalls + ", win " + rrs.Win + "; balls at rest:"
            + string.Concat(rrs.BallsList.Select(b => " " + b.BallId + (b.IsAvailable ? ":" + b.PosX.ToString("0.#") + "," + b.PosY.ToString("0.#") : ":in"))));
        Session other = room.Other(session);
        Write(session, Answer(ApiCode.API_ROUND_RESULT_RESPONSE, rrs));
        Write(other, Answer(ApiCode.API_ROUND_RESULT_RESPONSE, CCRoundResultStatus.CreateBuilder(rrs).SetTurn(3 - rrs.Turn)
            .SetCamp(rrs.Camp == 0 ? 0 : 3 - rrs.Camp).SetWin(rrs.Win < 0 ? rrs.Win : 1 - rrs.Win).Build()));
        if (rrs.Win >= 0)
        {
            EndGame(room, rrs.Win == 0 ? session : other);
        }
        return null;
    }

    /// <summary>
    /// A player who leaves a game loses it. No reply.
    /// </summary>
    static Reply LeaveRoom(byte[] body)
    {
        Gone();
        return null;
    }

    /// <summary>
    /// The player left the game, or the connection is gone: out of the waiting players; the
    /// opponent, if a game is on, wins (api 390).
    /// </summary>
    static void Gone()
    {
        waiting.Remove(session);
        Room room = session.room;
        if (room == null) return;
        Session other = room.Other(session);
        EndGame(room, other);
        string des = Dsp.REASULT_REASONE_LEAVE.Replace(Dsp.PLAYER_REPLACE, player.name);
        Write(other, Answer(ApiCode.API_ENFORCE_GAME_OVER_RESPONSE, CCEnforceGameOverResponse.CreateBuilder().SetResult(0).SetDes(des).Build()));
    }

    /// <summary>
    /// The room ends: the loser pays the table's entry fee, the winner gets its reward; the other
    /// connection is told its coins (api 300), the one handled gets them with its reply.
    /// </summary>
    static void EndGame(Room room, Session winner)
    {
        Dictionary<string, string> table = Table.Find("VsMode", "m_Id", room.mode.ToString());
        Session loser = room.Other(winner);
        loser.player.coins -= Table.Int(table, "m_EntryFee");
        winner.player.coins += Table.Int(table, "m_Reward");
        foreach (Session s in room.seats)
        {
            s.room = null;
            if (s != session) Write(s, Answer(ApiCode.API_GET_PLAYER_DATA_RESPONSE, CCPlayer.CreateBuilder().SetCoin(s.player.coins).Build()));
        }
        Console.WriteLine("[GameServer] game on table " + room.mode + " over: " + winner.player.name + " wins " + Table.Int(table, "m_Reward")
            + ", " + loser.player.name + " pays " + Table.Int(table, "m_EntryFee"));
    }
}
