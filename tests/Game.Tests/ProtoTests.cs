/*
 * Builds a verify request the way ProtoHelper fills one, with two balls and non-default values in
 * every field. It then serializes the request with ToByteArray and parses it back, checking each
 * field. It also checks that parsing only the first half of those bytes throws
 * InvalidProtocolBufferException instead of returning a partial message.
 */
using System;
using com.zenradex.proto;
using Google.ProtocolBuffers;
using Xunit;

public class ProtoTests
{
    // A shot's verify request, filled as ProtoHelper fills it.
    static CCVerifyRequestStatus ShotRequest()
    {
        // Values such as -12.5, 3.25 and -7.75 are exact in binary floating point, so the parsed
        // floats can be compared with plain equality.
        CCBall[] balls =
        {
            CCBall.CreateBuilder().SetBallId(0).SetIsAvailable(true).SetIsVisible(true).SetPosX(-12.5f).SetPosY(3.25f).Build(),
            CCBall.CreateBuilder().SetBallId(8).SetIsAvailable(false).SetIsVisible(false).SetPosX(40f).SetPosY(-7.75f).Build(),
        };
        CCShootStatus.Builder builder = CCShootStatus.CreateBuilder();
        // Balls are added in order, and the index checks on BallsList rely on that order
        // surviving.
        for (int i = 0; i < balls.Length; i++)
        {
            builder.AddBalls(balls[i]);
        }
        // A negative int32 goes out as a ten-byte varint.
        CCShootStatus shoot = builder.SetCueId(5).SetHasShooted(true).SetAimAngle(1.5f).SetAimPx(0.25f).SetAimPy(-0.5f).SetStrength(0.875f).SetTargetPocketId(-1).Build();
        // Every field differs from its default, so a field dropped on the wire would read back
        // differently.
        return CCVerifyRequestStatus.CreateBuilder().SetShootStatus(shoot).SetCamp(1).SetTurn(2).SetComb(3).SetRule(1).SetPushoutState(2).SetContestType(4).SetIsFirstShoot(true).Build();
    }

    [Fact]
    public void VerifyRequestSurvivesTheWire()
    {
        CCVerifyRequestStatus read = CCVerifyRequestStatus.ParseFrom(ShotRequest().ToByteArray());

        Assert.Equal(new object[] { 1, 2, 3, 1, 2, 4, true }, new object[] { read.Camp, read.Turn, read.Comb, read.Rule, read.PushoutState, read.ContestType, read.IsFirstShoot });
        CCShootStatus shoot = read.ShootStatus;
        Assert.Equal(new object[] { 5, true, 1.5f, 0.25f, -0.5f, 0.875f, -1 }, new object[] { shoot.CueId, shoot.HasShooted, shoot.AimAngle, shoot.AimPx, shoot.AimPy, shoot.Strength, shoot.TargetPocketId });
        Assert.Equal(2, shoot.BallsCount);
        Assert.Equal(new object[] { 0, true, true, -12.5f, 3.25f }, new object[] { shoot.BallsList[0].BallId, shoot.BallsList[0].IsAvailable, shoot.BallsList[0].IsVisible, shoot.BallsList[0].PosX, shoot.BallsList[0].PosY });
        Assert.Equal(new object[] { 8, false, false, 40f, -7.75f }, new object[] { shoot.BallsList[1].BallId, shoot.BallsList[1].IsAvailable, shoot.BallsList[1].IsVisible, shoot.BallsList[1].PosX, shoot.BallsList[1].PosY });
    }

    [Fact]
    public void TruncatedMessageIsRejected()
    {
        byte[] data = ShotRequest().ToByteArray();
        // The first half of the bytes is copied out. It ends inside a field or nested message,
        // which the parser must reject.
        Assert.Throws<InvalidProtocolBufferException>(() => CCVerifyRequestStatus.ParseFrom(data.AsSpan(0, data.Length / 2).ToArray()));
    }
}
