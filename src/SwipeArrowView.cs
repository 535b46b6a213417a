using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class SwipeArrowView : MonoBehaviour {
    /// <summary>
    /// Seconds per half of the bobbing loop, and the length of the fade.
    /// </summary>
    private const float ONE_TRANSITION_DURATION = 0.5f;

    [SerializeField]
    private Image _image;

    private RectTransform _rectTransform;

    private bool _isActive = true;

    public bool IsActive {
        get {
            return _isActive;
        }
    }

    private void Start() {
        _rectTransform = GetComponent<RectTransform>();

        // Drops 25 units while squashing to 0.9 height, then rises 25 while restoring scale; the
        // relative moves cancel, so each cycle ends where it began.
        Sequence sequence = DOTween.Sequence();
        sequence.Append(_rectTransform.DOAnchorPosY(-25f, ONE_TRANSITION_DURATION).SetRelative());
        sequence.Join(_rectTransform.DOScaleY(0.9f, ONE_TRANSITION_DURATION).SetEase(Ease.OutBack));
        sequence.Append(_rectTransform.DOAnchorPosY(25f, ONE_TRANSITION_DURATION).SetRelative());
        sequence.Join(_rectTransform.DOScaleY(1f, ONE_TRANSITION_DURATION).SetEase(Ease.OutBack));
        // A loop count of -1 repeats forever; FadeOut only fades the image and leaves this motion
        // running.
        sequence.SetLoops(-1);
        sequence.Play();
    }

    public void FadeOut() {
        // Only the first call starts a fade; nothing sets the flag back to true.
        if (_isActive) {
            _image.DOFade(0f, ONE_TRANSITION_DURATION);
            _isActive = false;
        }
    }
}
