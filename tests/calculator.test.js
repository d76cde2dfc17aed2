const test = require("node:test");
const assert = require("node:assert");
const fs = require("fs");
const { JSDOM } = require("jsdom");

test("calculates a fork, and asks for a missing odd", () => {
	const page = fs.readFileSync(__dirname + "/../src/Calculator/calculator.htm", "utf8");
	const { document, KeyboardEvent } = new JSDOM(page, { runScripts: "dangerously" }).window;
	const type = (k1, k2) => {
		document.getElementById("k1").value = k1;
		document.getElementById("k2").value = k2;
		document.body.dispatchEvent(new KeyboardEvent("keyup"));
		return ["s1", "s2", "result"].map(id => document.getElementById(id).innerHTML);
	};
	assert.deepStrictEqual(type("2,5", "1.8"), ["41.86", "58.14", "Прибыль: 4.65 (4.65%)"]);
	assert.deepStrictEqual(type("", "1.8"), ["", "", "Введите коэффициенты и общую ставку"]);
});
