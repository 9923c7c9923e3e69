using UnityEngine;
using UnityEngine.UI;

public class underline : MonoBehaviour 
{
    Text linkText;

    /// <summary>
    /// Llamamos al encontrar el item de texto de la escena
    /// </summary>
    void Awake()
    {
     
        linkText = transform.Find("Text").GetComponent<Text>();

    }
    /// <summary>
    /// Invocamos la función para crear una fila de guiones bajos con la misma anchura del texto
    /// </summary>
    void Start()
    {
        CreateLink(linkText, onButtonClick);
    }
    /// <summary>
    /// Función para crear una fila de guiones bajos a partir de un texto en escena indicando la anchura...
    /// </summary>
    public void CreateLink(Text text, UnityEngine.Events.UnityAction onClickBtn)
    {
        if (text == null) {
            return;
        }
        Text linkTextUnderline = Instantiate(text);
        linkTextUnderline.name = "Underline";
        // Parenting before stretching the anchors makes the copy fill exactly the original label's
        // rectangle.
        linkTextUnderline.transform.SetParent(text.transform);
        RectTransform linkTransform = linkTextUnderline.rectTransform;
        linkTransform.anchoredPosition3D = Vector3.zero;
        linkTransform.offsetMax = Vector2.zero;
        linkTransform.offsetMin = Vector2.zero;
        linkTransform.anchorMax = Vector2.one;
        linkTransform.anchorMin = Vector2.zero;
        linkTextUnderline.text = "_";
        float underlineWidth = linkTextUnderline.preferredWidth;
        Debug.Log(underlineWidth);
        float textWidth = text.preferredWidth;
        Debug.Log(textWidth);
        // Example: 120 px of text over a 10 px underscore gives 12 underscores; rounding may leave
        // the row slightly shorter or longer than the text.
        int underscoreCount = (int)Mathf.Round(textWidth / underlineWidth);
        Debug.Log(underscoreCount);
        // Starts at 1 because the copy already holds one underscore; a result of zero still leaves
        // one.
        for (int i = 1; i < underscoreCount; i++) {
            linkTextUnderline.text += "_";
        }
        // Adding the Button to the label itself makes the whole text area the click target.
        Button button = text.gameObject.AddComponent<Button>();
        button.onClick.AddListener(onClickBtn);

    }
    /// <summary>
    /// Ejecuta el evento al hacer click
    /// </summary>
    void onButtonClick() {
        Debug.Log("onClick");
    }
}
