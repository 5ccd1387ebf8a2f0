using UnityEngine;

/// <summary>
/// 일시정지 때 나타나는 라벨 스크립트
/// </summary>
public class PauseViewer : MonoBehaviour
{
    /// <summary>
    /// 일시정지 라벨의 위젯 클래스
    /// </summary>
    public UILabel pauseLabel = null;

    /// <summary>
    /// 라벨이 나타났는지 유무
    /// </summary>
    private bool isActivate = false;

    /// <summary>
    /// 라벨 투명도 변경 방향
    /// </summary>
    private int direction = 0;

    /// <summary>
    /// 일시정지 보기 시간
    /// </summary>
    public float viewTime = 2.0f;

    /// <summary>
    /// 초기화 함수
    /// </summary>
    void Start()
    {
        //초기화 때 라벨을 숨김
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 라벨 색이 변경되면서 나타남
    /// </summary>
    public void Activate()
    {
        isActivate = true;

        //라벨 보이기
        gameObject.SetActive(true);

        //불투명하게 설정
        pauseLabel.color = new Color(pauseLabel.color.r, pauseLabel.color.g, pauseLabel.color.b, 1.0f);

        // Alpha was just set to 1, so the fade starts downward; a direction of 0 would leave the alpha
        // unchanged.
        direction = -1;
    }

    /// <summary>
    /// 일시정지 라벨을 숨김
    /// </summary>
    public void Deactivate()
    {
        //숨기기
        isActivate = false;
        // direction and alpha are left as they are; Activate resets both.
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 투명도 조절
    /// </summary>
    void Update()
    {
        //액티브 상태가 아닐 떈 패스
        if (isActivate == false)
        {
            return;
        }

        //투명도 변경값
        float delta = Time.fixedDeltaTime / viewTime * 0.8f;

        //알파 값 변경
        pauseLabel.color = new Color(pauseLabel.color.r, pauseLabel.color.g,
                                                         pauseLabel.color.b, pauseLabel.color.a + (direction * delta));

        // Direction flips only after a bound is crossed, so alpha can overshoot by one step. With
        // fixedDeltaTime 0.02 and viewTime 2, each frame moves alpha by 0.008.
        if (pauseLabel.color.a < 0.1f)
        {
            direction = 1;
        }

        if (pauseLabel.color.a > 0.9f)
        {
            direction = -1;
        }
    }
}
