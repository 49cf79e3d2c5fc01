/*
 * Places and tints the sprite held in the award field of the Award component on SelectedLoto. It
 * picks a fixed local position, local scale and colour from a hard-coded table keyed by two
 * integers: number, from 1 to 24, and lvl, from 1 to 4. Bonus_Weapon_Position reads only
 * SelectedLoto and returns nothing, so its whole effect is the writes to award's Transform and
 * SpriteRenderer. SelectedLoto must already refer to an object with an Award component whose award
 * carries a SpriteRenderer, because every line looks them up again. Pairs outside the table leave
 * the award's layout untouched.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
public partial class Click : MonoBehaviour
{

    /// <summary>
    /// Chooses one of 96 (24 × 4) layouts, first by matching number in an else-if chain and then by
    /// matching lvl inside that branch. Only the first match runs. Every branch overwrites
    /// localPosition and localScale outright rather than adjusting them, so two calls with the same
    /// arguments give the same result and an earlier layout never carries over. For example, number
    /// = 3 and lvl = 2 leave award at local (0.28, 0.66, 0) with scale 2.77 on x and y.
    /// </summary>
    void Bonus_Weapon_Position(int number, int lvl)
    {

        // number is compared with 1 to 24 in order. Zero, a negative value, or 25 and above match
        // no branch, so the award keeps whatever position, scale and colour it already had.
        if (number == 1)
        {
            // The colour is reset to white before lvl is tested, so even an lvl outside 1 to 4
            // clears a tint left by an earlier call, such as the blue or red that number 8
            // applies. A SpriteRenderer keeps its colour until something writes it again. If
            // SelectedLoto has no Award component, this first access throws before anything
            // changes.
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            // For number 1, lvl 1 and lvl 2 write identical values: position (0.128, 0.36) and
            // scale 2.05 on both axes.
            if (lvl == 1)
            {

                // The position is local, so it is measured from award's parent and not from the
                // world origin. Every branch writes z as 0 for both position and scale.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.128f, 0.36f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.05f, 2.05f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.128f, 0.36f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.05f, 2.05f, 0);
            }
            else if (lvl == 3)
            {
                // At lvl 3 the x offset turns negative (-0.15) and the scale drops to 1.8, so the
                // sprite sits left of the parent's origin and is smaller than at lvls 1 and 2.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.15f, 0.36f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.8f, 1.8f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.08f, 0.36f, 0);
                // This scale is not uniform. With x at 1.5 and y at 1.78, the sprite is drawn
                // about 19% taller, relative to its width, than its source image.
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.5f, 1.78f, 0);
            }
        }



        else if (number == 2)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 2, lvl 1 sits highest at y 0.95 and uses scale 1.76 by 1.44, which
                // draws the sprite wider than it is tall.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.08f, 0.95f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.76f, 1.44f, 0);
            }
            else if (lvl == 2)
            {
                // lvl 2 drops to y 0.4 and grows to 2.15 by 2.25, so here the height exceeds the
                // width.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.03f, 0.4f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.15f, 2.25f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.08f, 0.67f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.2f, 2, 0);
            }
            else if (lvl == 4)
            {
                // lvl 3 and lvl 4 share the position (-0.08, 0.67) and differ only in scale: 2.2
                // by 2 against 2 by 1.8.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.08f, 0.67f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2, 1.8f, 0);
            }

        }
        else if (number == 3)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 3, lvls 1 to 3 share x 0.28. Only lvl 1 sits lower, at y 0.4 instead
                // of 0.66.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.28f, 0.4f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.3f, 2.3f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.28f, 0.66f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.77f, 2.77f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.28f, 0.66f, 0);
                // At 3.77 by 4.34, lvl 3 is the largest scale in number 3's group, roughly 36%
                // wider and 57% taller than lvl 2's 2.77.
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3.77f, 4.34f, 0);
            }
            else if (lvl == 4)
            {
                // lvl 4 moves to the opposite side of the origin (x -0.3) and shrinks back to 2.47
                // by 2.84.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.3f, 0.52f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.47f, 2.84f, 0);
            }

        }
        else if (number == 4)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.11f, 0.39f, 0);
                // For number 4, lvl 1 is strongly stretched: y is 4.4 against x at 2.97, a
                // height-to-width ratio of about 1.48.
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.97f, 4.4f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.11f, 0.56f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.89f, 2.55f, 0);
            }
            else if (lvl == 3)
            {
                // lvl 3 and lvl 4 share scale 1.62 by 2.18. lvl 4 differs only in y (0.77 against
                // 0.56), so it sits 0.21 local units higher.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.05f, 0.56f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.62f, 2.18f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.05f, 0.77f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.62f, 2.18f, 0);
            }
        }
        else if (number == 5)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 5, lvls 1 to 3 share y 0.5 and scale 1.68 by 2.27 and differ only in
                // x: -0.36, 0.04 and -0.24.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.36f, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.68f, 2.27f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.04f, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.68f, 2.27f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.24f, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.68f, 2.27f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.08f, 0.5f, 0);
                // lvl 4 shrinks to 1.29 by 1.74. That is about 23% smaller on each axis, yet the
                // height-to-width ratio stays near 1.35, the same as the other lvls of number 5.
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.29f, 1.74f, 0);
            }
        }

        else if (number == 6)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
                // For number 6, lvl 1 and lvl 2 share x -0.02. lvl 2 sits 0.21 higher and scales
                // up from 1.7 by 2 to 1.91 by 2.24.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.02f, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.7f, 2, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.02f, 0.71f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.91f, 2.24f, 0);
            }
            else if (lvl == 3)
            {
                // lvl 3 keeps lvl 2's y of 0.71, nudges x to 0.05 and grows slightly to 2 by 2.33.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.05f, 0.71f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2, 2.33f, 0);
            }
            else if (lvl == 4)
            {
                // lvl 4 shifts right to x 0.17 and drops to y 0.53 with scale 1.84 by 2.14.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.17f, 0.53f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.84f, 2.14f, 0);
            }
        }
        else if (number == 7)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 7, lvl 1 and lvl 2 share x 0.15. lvl 2 is raised from y 0.53 to 0.86.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.15f, 0.53f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2, 2.32f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.15f, 0.86f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.73f, 2.33f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.04f, 1.1f, 0);
                // At y 1.1, lvl 3 uses the highest y offset in the whole table. Its scale of 2.2
                // by 3.85 gives a height-to-width ratio of 1.75.
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.2f, 3.85f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.25f, 0.66f, 0);
                // lvl 4 moves left to -0.25 and keeps a tall 1.8 by 3.16 scale.
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.8f, 3.16f, 0);
            }
        }


        else if (number == 8)
        {
            // Number 8 has no shared white reset before the lvl test. Each lvl writes its own
            // colour, so an lvl outside 1 to 4 leaves any previous tint in place, unlike most
            // other numbers.
            if (lvl == 1)
            {
                // lvl 1 writes white explicitly, which clears a tint left on this renderer by an
                // earlier call.
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.23f, 0.83f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.34f, 1.17f, 0);
            }
            else if (lvl == 2)
            {
                // A three-argument Color has alpha 1. The sprite's pixels are multiplied by red
                // 0.69, green 0.79 and blue 1, which dims red and green and leaves blue at full
                // strength. Vector3.zero places award at its parent's origin, the only branch that
                // does so.
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = new Color(0.69f, 0.79f, 1);
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = Vector3.zero;
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.37f, 2.37f, 0);
            }
            else if (lvl == 3)
            {
                // lvl 3 writes white again, so the lvl 2 or lvl 4 tint does not stay on the
                // renderer.
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.43f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3.41f, 3.41f, 0);
            }
            else if (lvl == 4)
            {
                // Full red with green and blue at 0.58 dims only green and blue, which gives the
                // sprite a reddish tint. It is placed at (0.36, 0.64) with a uniform scale of
                // 2.82.
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = new Color(1, 0.58f, 0.58f);
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.36f, 0.64f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.82f, 2.82f, 0);
            }
        }
        else if (number == 9)
        {
            // For number 9, every lvl keeps the sprite centred or close to it, with x 0 from lvl 2
            // on.
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.26f, 0.64f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2, 2, 0);
            }
            // The lvl tests here are separate if statements rather than else-if. lvl holds a
            // single value, so at most one of them matches and the outcome is the same as with the
            // chains used for the other numbers.
            if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3, 3, 0);
            }
            if (lvl == 3)
            {
                // lvl 3 and lvl 4 share scale 2.1 and differ only in y, 1 against 0.66.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 1, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.1f, 2.1f, 0);
            }
            if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.66f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.1f, 2.1f, 0);
            }
        }
        else if (number == 10)
        {
            // Like number 8, number 10 sets its colour inside each lvl, so an unknown lvl changes
            // nothing at all.
            if (lvl == 1)
            {
                // Green is kept near full (0.91) while red and blue are dimmed to 0.53 and 0.41,
                // giving a green tint on the largest lvl of number 10 (scale 3.5).
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = new Color(0.53f, 0.91f, 0.41f);
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3.5f, 3.5f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
                // lvls 2 to 4 stay at (0, 0.6) with only the scale changing. lvl 3 and lvl 4 are
                // identical at 2.7.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.5f, 2.5f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.7f, 2.7f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.7f, 2.7f, 0);
            }
        }

        else if (number == 11)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 11, all four lvls sit at (0, 0.6). lvl 1 is uniform at 2.7, and lvl 2
                // narrows x to 2.1 while keeping y at 2.7.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.7f, 2.7f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.1f, 2.7f, 0);
            }
            else if (lvl == 3)
            {
                // lvl 3 and lvl 4 write identical values, scale 2.35 by 2.47, so these two lvls
                // look the same.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.35f, 2.47f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.35f, 2.47f, 0);
            }
        }
        else if (number == 12)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 12, lvl 1 sits high at y 1.06. The later lvls come down to 0.43, 0.27
                // and 0.54.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.08f, 1.06f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2f, 2.4f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.08f, 0.43f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.86f, 2.23f, 0);
            }
            else if (lvl == 3)
            {
                // lvl 3 and lvl 4 share scale 2.24 by 2.69. They differ in position: lvl 3 sits at
                // (0.21, 0.27) and lvl 4 is centred at (0, 0.54).
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.21f, 0.27f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.24f, 2.69f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.54f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.24f, 2.69f, 0);
            }
        }
        else if (number == 13)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // Every lvl of number 13 has x 0. lvl 2 and lvl 3 are identical at (0, 0.5) with
                // scale 2.5, and lvl 4 shrinks to 2.05.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.65f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.85f, 2.85f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.5f, 2.5f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.5f, 2.5f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.05f, 2.05f, 0);
            }
        }
        else if (number == 14)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // All lvls of number 14 stay at (0, 0.5). The uniform scale falls step by step as
                // lvl rises: 3.8, 3, 2.65, 2.2.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3.8f, 3.8f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3, 3, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.65f, 2.65f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.2f, 2.2f, 0);
            }
        }
        else if (number == 15)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.75f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.2f, 2.2f, 0);
            }
            else if (lvl == 2)
            {
                // For number 15, lvl 2 and lvl 3 write identical values, (0, 0.5) with scale 2.4.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.4f, 2.4f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.4f, 2.4f, 0);
            }
            else if (lvl == 4)
            {
                // lvl 4 moves left and up to (-0.21, 0.93) with scale 2.3.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.21f, 0.93f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.3f, 2.3f, 0);
            }
        }
        else if (number == 16)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.17f, 0.74f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.3f, 2.3f, 0);
            }
            else if (lvl == 2)
            {
                // For number 16, lvl 2 keeps lvl 1's position (0.17, 0.74) but scales to 3.16
                // instead of 2.3, about 37% larger.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.17f, 0.74f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3.16f, 3.16f, 0);
            }
            else if (lvl == 3)
            {
                // lvl 3 and lvl 4 recentre on (0, 0.5) with scales 2.35 and 2.4.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.35f, 2.35f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.4f, 2.4f, 0);
            }
        }
        else if (number == 17)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 17, lvl 1 and lvl 2 are identical at (0, 0.5) with scale 2.4. lvl 3
                // keeps the position and grows to 3.7.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.4f, 2.4f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.4f, 2.4f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3.7f, 3.7f, 0);
            }
            else if (lvl == 4)
            {
                // lvl 4 uses scale 2.8 at (0.07, 0.64). Number 18's lvl 1 repeats that scale and x
                // but sits lower, at y 0.37.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.07f, 0.64f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.8f, 2.8f, 0);
            }
        }
        else if (number == 18)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.07f, 0.37f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.8f, 2.8f, 0);
            }
            else if (lvl == 2)
            {
                // For number 18, lvl 2 keeps lvl 1's position and shrinks from 2.8 to 2.45.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.07f, 0.37f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.45f, 2.45f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.4f, 0.75f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.9f, 2.9f, 0);
            }
            else if (lvl == 4)
            {
                // lvl 4 writes (0.4, 0.5) with scale 2.54, the same values as number 19's lvl 4.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.4f, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.54f, 2.54f, 0);
            }
        }
        else if (number == 19)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 19, lvl 1 sits high at y 0.95 with the smallest scale of the group,
                // 1.8.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.13f, 0.95f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.8f, 1.8f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.01f, 0.6f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.17f, 2.17f, 0);
            }
            else if (lvl == 3)
            {
                // lvl 3 is the only non-uniform scale of number 19, at 1.85 by 2.31.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.01f, 0.53f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.85f, 2.31f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.4f, 0.5f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.54f, 2.54f, 0);
            }
        }
        else if (number == 20)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // For number 20, lvl 1 and lvl 2 share the position (-0.01, 0.53) and differ only
                // in scale, 2.3 against 2.4.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.01f, 0.53f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.3f, 2.3f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.01f, 0.53f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.4f, 2.4f, 0);
            }
            else if (lvl == 3)
            {
                // lvl 3 is the largest and tallest of number 20, at 3.1 by 3.7, shifted left to x
                // -0.2.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.2f, 0.63f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3.1f, 3.7f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.07f, 0.63f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2, 2, 0);
            }
        }
        else if (number == 21)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // Number 21 keeps x at -0.05 for every lvl. The y values of lvls 1 to 3 (0.645,
                // 0.644, 0.6443) differ by at most 0.001 local units.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.05f, 0.645f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.41f, 2.54f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.05f, 0.644f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.88f, 3.04f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.05f, 0.6443f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.54f, 2.68f, 0);
            }
            else if (lvl == 4)
            {
                // lvl 4 drops to y 0.52, with a scale close to lvl 3's (2.69 against 2.54 on x,
                // the same 2.68 on y).
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.05f, 0.52f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.69f, 2.68f, 0);
            }
        }
        else if (number == 22)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.11f, 0.52f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.29f, 2.27f, 0);
            }
            else if (lvl == 2)
            {
                // For number 22, lvl 2 uses x 0.55, the largest x offset in the whole table.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.55f, 0.45f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.12f, 2.1f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.16f, 0.63f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.84f, 2.07f, 0);
            }
            else if (lvl == 4)
            {
                // lvl 4 keeps lvl 3's x of -0.16 but lowers y to 0.38 and grows to 3.21 by 3.63,
                // the largest scale of number 22.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(-0.16f, 0.38f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(3.21f, 3.63f, 0);
            }
        }
        else if (number == 23)
        {
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.016f, 0.57f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.28f, 2.58f, 0);
            }
            else if (lvl == 2)
            {
                // For number 23, lvl 2 is lvl 1 scaled by about 0.675 on both axes (2.28 to 1.54
                // and 2.58 to 1.743), so its proportions stay the same.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.016f, 0.57f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.54f, 1.743f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.016f, 0.87f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.56f, 2.28f, 0);
            }
            else if (lvl == 4)
            {
                // lvl 4 is the only lvl of number 23 that leaves x 0.016, moving to x 0.05 with a
                // uniform scale of 2.49.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.05f, 0.48f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.49f, 2.49f, 0);
            }
        }
        else if (number == 24)
        {
            // Number 24 is the last entry. No final else follows it, so any higher number falls
            // through without a change.
            SelectedLoto.GetComponent<Award>().award.GetComponent<SpriteRenderer>().color = Color.white;
            if (lvl == 1)
            {
                // Every lvl of number 24 keeps x at 0.054. Only y and scale vary: y runs 0.65,
                // 0.52, 0.25, 0.608, and lvl 1's 1.97 by 1.973 is almost uniform.
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.054f, 0.65f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(1.97f, 1.973f, 0);
            }
            else if (lvl == 2)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.054f, 0.52f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.64f, 2.64f, 0);
            }
            else if (lvl == 3)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.054f, 0.25f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2.32f, 2.32f, 0);
            }
            else if (lvl == 4)
            {
                SelectedLoto.GetComponent<Award>().award.transform.localPosition = new Vector3(0.054f, 0.608f, 0);
                SelectedLoto.GetComponent<Award>().award.transform.localScale = new Vector3(2, 2, 0);
            }
        }
      
    }
}
